using System.Runtime.InteropServices;

// Names the user's settings folder (FacebookProvider.SetFolders).
[assembly: Guid("9E6A1C52-3D47-4B0B-A8F1-2C5E7D904B16")]
