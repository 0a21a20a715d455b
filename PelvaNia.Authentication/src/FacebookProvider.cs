/*
 * Authenticates a user with Facebook over OAuth and keeps the user access token and the
 * application access token in an XML settings file, in a roaming application-data folder named
 * from the assembly's Guid. All token and user state is static, so every instance shares it. The
 * constructor runs setup only while no singleton Instance exists: it sets the app credentials,
 * reads the stored tokens and starts a FileSystemWatcher. Authenticate checks the stored token
 * with debug_token and, when asked, shows a web login dialog whose callback, LoadCompleted,
 * exchanges and saves the new token. Revoke removes the app's permissions and clears the token.
 * Changes to the settings folder re-read the file and re-check the token, or revoke it on
 * deletion; two named wait handles serialise this work across processes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Facebook;
using Infrastructure;
using Infrastructure.UserInterface.Utils;
using log4net;
using System.Net.NetworkInformation;
using PelvaNia.Authentication.Properties;

namespace PelvaNia.Authentication
{
  /// <summary>
  /// Implements authentication with Facebook.
  /// </summary>
  [Guid("71F0947A-5231-4DA3-BF0F-CBA9A26CC74F")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  [ProgId("PelvaNia.Authentication.FacebookProvider")]
  [Export(typeof(IAuthentication))]
  public sealed class FacebookProvider: Singleton<FacebookProvider>, IAuthentication, IDisposable
  {
    #region Fields

    /// <summary>
    /// Named, auto-reset event that starts signalled, so every process opening the same name
    /// shares it. A wait that passes resets it at once, so only one caller holds it until it is set
    /// again; it serialises authentication, revocation and reacting to file changes.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static EventWaitHandle authenticationEvent = new EventWaitHandle(true, EventResetMode.AutoReset, Resources.AuthId);

    /// <summary>
    /// Set by SetFolders to ApplicationData plus the assembly Guid. It is the watcher's target, and
    /// SaveSettings writes nothing while it is empty.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static string configurationFolder;
    /// <summary>
    /// A single client shared by all calls. ReadSettings, ValidateAccessToken, Authenticate and
    /// Revoke each copy the user token onto it, so later Graph requests carry that token.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static FacebookClient fb = new FacebookClient();
    /// <summary>
    /// Watches either the settings folder itself or, while that folder does not exist, its parent.
    /// InitializeFileSystemWatcher chooses which.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static readonly FileSystemWatcher watcher = new FileSystemWatcher();
    [Obfuscation(Exclude = false)]
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Named auto-reset event, starting signalled, held around every read and write of the settings
    /// file so that processes sharing the name do not read a half-written file.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static EventWaitHandle saveSettingsEvent = new EventWaitHandle(true, EventResetMode.AutoReset, Resources.AppId);

    /// <summary>
    /// Holds the object last read from the file. SaveSettings writes only the two tokens into it
    /// before serialising it, so any other fields read from the file are kept.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static UserSettings settings = new UserSettings();

    /// <summary>
    /// Static, so once the singleton has been disposed, no later Dispose call does anything.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static bool disposed;

    /// <summary>
    /// The settings file: the assembly's file name with its extension swapped, inside
    /// configurationFolder.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static string storageFileName;

    #endregion

    #region Public methods

    /// <summary>
    /// These backing stores are static, so instances created by composition or COM read and write
    /// the same token and user state as the singleton.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static object applicationAccessToken;
    [Obfuscation(Exclude = false)]
    private static object applicationDisplayName;
    [Obfuscation(Exclude = false)]
    private static object accessToken;
    [Obfuscation(Exclude = false)]
    private static bool isAuthorized;
    [Obfuscation(Exclude = false)]
    private static object userId;
    [Obfuscation(Exclude = false)]
    private static object userName;

    /// <summary>
    /// Initializes a new instance of the <see cref="FacebookProvider"/> class.
    /// </summary>
    public FacebookProvider()
    {
      // Setup runs only while the base Instance is null; any later instance relies on the static
      // state set up here.
      if (Instance == null)
      {
        // configure log4net first of all so all subsequent code
        // can use logging
        ConfigureLogging();

        log.Info("Facebook Authentication Provider.");

        // make sure that settings are initially defined
        authenticationEvent.Set();
        // Both named events are forced to signalled, so an earlier holder that left one reset
        // cannot block the ReadSettings call in Initialize below.
        saveSettingsEvent.Set();

        fb.AppId = Settings.Default.ClientId;
        fb.AppSecret = Settings.Default.AppSecret;
        // A failed lookup is only logged, so ApplicationDisplayName then stays null.
        GetApplicationDisplayName();

        // The order is required: SetFolders fills the paths that both the watcher and Initialize
        // read.
        SetFolders();
        InitializeFileSystemWatcher();
        Initialize();
      }
    }

    ~FacebookProvider()
    {
      // Called with false, so only the static handles are nulled, and only for the singleton.
      Dispose(false);
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the application access token.
    /// </summary>
    /// <value>The application access token.</value>
    [XmlIgnore]
    [ComVisible(false)]
    public object ApplicationAccessToken
    {
      get { return applicationAccessToken; }
      private set { applicationAccessToken = value; }
    }

    /// <summary>
    /// Gets the application name.
    /// </summary>
    /// <value>The name of the application.</value>
    [XmlIgnore]
    [ComVisible(false)]
    public object ApplicationDisplayName
    {
      get { return applicationDisplayName; }
      private set { applicationDisplayName = value; }
    }

    /// <summary>
    /// Gets the access token.
    /// </summary>
    /// <value>The access token.</value>
    [XmlIgnore]
    public object AccessToken
    {
      // Code in this class casts this value to string, so it must hold a string or null.
      get { return accessToken; }
      private set { accessToken = value; }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is authorized.
    /// </summary>
    /// <value>
    /// <see langword="true" /> if this instance is authorized; otherwise, <see langword="false" />.
    /// </value>
    [XmlIgnore]
    public bool IsAuthorized
    {
      get { return isAuthorized; }
      private set { isAuthorized = value; }
    }

    /// <summary>
    /// Gets the user id.
    /// </summary>
    /// <value>The user id.</value>
    [XmlIgnore]
    public object UserId
    {
      get { return userId; }
      private set { userId = value; }
    }

    /// <summary>
    /// Gets the name of the user.
    /// </summary>
    /// <value>The name of the user.</value>
    [XmlIgnore]
    public object UserName
    {
      get { return userName; }
      private set { userName = value; }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Prompts the user to enter credentials.
    /// </summary>
    /// <param name="requireCredentials">
    /// If <see langword="true" />, requires user to enter credentials even
    /// if a valid access token already exits.
    /// </param>
    public void Authenticate(bool requireCredentials)
    {
      log.InfoFormat("Starting authentication. Requires user to enter credentials: {0}", requireCredentials);

      try
      {
        // Turned off first because the SaveSettings calls below write into the watched folder,
        // which would otherwise re-enter through FolderContentChanged.
        DisableFileSystemWatcher();
        // A full check: sets IsAuthorized from debug_token, and throws out to the catch below if
        // there is no connection.
        ValidateAccessToken();
        // Requests a token only when none is stored and a user token exists.
        GetApplicationAccessToken();
        PopulateUserInfo();

        // A stored token that is still valid skips the dialog. With requireCredentials false and
        // an invalid token, the method ends with IsAuthorized false.
        if (!IsAuthorized)
        {
          if (requireCredentials)
          {
            // Captured before the dialog, because LoadCompleted replaces AccessToken.
            bool isRefreshRequest = !string.IsNullOrEmpty((string)AccessToken);
            
            // LoadCompleted is the callback that parses the redirect and stores the token.
            // BeforeShowAuthenticationDialog resets the credentials and clears cookies.
            WebUtils.ShowWebDialog(
              Resources.DialogTitle,
              GetLoginUri(),
              LoadCompleted,
              BeforeShowAuthenticationDialog);

            // With a token from before, the token now held is checked again with debug_token. For
            // example, an expired stored token is replaced by LoadCompleted, and the new one is
            // then confirmed. Without an earlier token, any non-empty token counts as authorized.
            if (isRefreshRequest)
            {
              ValidateAccessToken();
            }
            else
            {
              IsAuthorized = !string.IsNullOrEmpty((string)AccessToken);
            }

            // A failed login leaves no token on the shared client for later requests.
            fb.AccessToken = IsAuthorized ? (string)AccessToken : null;
            GetApplicationAccessToken();
            PopulateUserInfo();
          }
        }

        InitializeFileSystemWatcher();
      }
      catch (Exception e)
      {
        log.Error(e);
        // The watcher is turned on again, as after an authentication that went through.
        InitializeFileSystemWatcher();
        // Rethrown only after the watcher is restored, so callers still see the error.
        throw;
      }

      log.Info("Authentication complete.");
    }

    /// <summary>
    /// Performs application-defined tasks associated with freeing,
    /// releasing, or resetting unmanaged resources.
    /// </summary>
    [ComVisible(false)]
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Removes all settings and resets user state.
    /// </summary>
    public void Revoke()
    {
      log.Info("Revoking permissions.");
      // Holds the shared event so that no file-change handling or other revocation runs meanwhile.
      // Every step below logs its own errors, so the Set at the end is reached.
      authenticationEvent.WaitOne();
      authenticationEvent.Reset();
      DisableFileSystemWatcher();

      try
      {
        // A failed remote revocation, for example when offline, is only logged; the finally block
        // still clears the local state.
        Logout();
      }
      catch (Exception e)
      {
        log.Warn(e);
      }
      finally
      {
        AccessToken = null;
        IsAuthorized = false;
        fb.AccessToken = null;
        // Persists the null user token. The application token is left in the file.
        SaveSettings();
      }

      InitializeFileSystemWatcher();
      authenticationEvent.Set();
      log.Info("Done revoking permissions.");
    }

    #endregion

    #region Private methods

    [Obfuscation(Exclude = false)]
    private void BeforeShowAuthenticationDialog()
    {
      // The credentials are assigned again and old cookies are removed, so the login page opens
      // without a session from an earlier sign-in.
      fb.AppId = Settings.Default.ClientId;
      fb.AppSecret = Settings.Default.AppSecret;
      DeleteCookies();
    }

    [Obfuscation(Exclude = false)]
    private void DirectoryChanged(object sender, FileSystemEventArgs e)
    {
      // The parent folder's watcher reports every subfolder, so only events for the settings
      // folder itself count. The comparison ignores case, as Windows paths do.
      if (string.Compare(e.FullPath, configurationFolder, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
      {
        try
        {
          log.Info("Received folder change event.");

          // Deleting the settings folder clears the login, as deleting a file inside it does.
          if (e.ChangeType == WatcherChangeTypes.Deleted)
          {
            Revoke();
          }
          else
          {
            // The folder was created, or renamed into place. The settings are read, then the
            // watcher is switched: Disable still sees the parent path and removes the parent
            // handlers, and Initialize now finds the folder and watches its files.
            Initialize();
            DisableFileSystemWatcher();
            InitializeFileSystemWatcher();
          }
        }
        catch (Exception exception)
        {
          log.Error(exception);
        }
      }
    }

    [Obfuscation(Exclude = false)]
    private void FolderContentChanged(object sender, FileSystemEventArgs e)
    {
      // Both Changed and Renamed events come here.
      HandleFolderContentChanged(e);
    }

    [Obfuscation(Exclude = false)]
    private void FolderContentDeleted(object sender, FileSystemEventArgs e)
    {
      // Deleting any file in the folder revokes the login. Revoke's SaveSettings then writes the
      // settings file again.
      Revoke();
    }

    [Obfuscation(Exclude = false)]
    private void HandleFolderContentChanged(FileSystemEventArgs e)
    {
      log.InfoFormat("Received folder content change event. Change type: {0}.", e.ChangeType);

      try
      {
        // Takes the same event that Revoke takes, so these two never overlap. Authenticate(false)
        // never shows the dialog, and the finally block always releases the event.
        authenticationEvent.WaitOne();
        authenticationEvent.Reset();
        Initialize();
        Authenticate(false);
      }
      catch (Exception exception)
      {
        log.Error(exception);
      }
      finally
      {
        authenticationEvent.Set();
      }
    }

    [Obfuscation(Exclude = false)]
    private bool LoadCompleted(object sender, Uri uri)
    {
      // Returns true for any OAuth callback, whether it succeeded or failed, and for a page whose
      // path equals the redirect path; it returns false otherwise.
      bool result = false;

      log.Info(uri.AbsolutePath);

      FacebookOAuthResult oauthResult;
      result = fb.TryParseOAuthCallbackUrl(uri, out oauthResult);

      if (result && oauthResult != null)
      {
        if (oauthResult.IsSuccess)
        {
          log.InfoFormat("Access Token received, Expires At: {0}", oauthResult.Expires.ToLocalTime().ToString());
          // The token from the callback is exchanged at once. If the exchange throws, the
          // exception leaves this callback and nothing is saved.
          AccessToken = oauthResult.AccessToken;
          RefreshAccessToken();

          SaveSettings();
          result = true;
        }
        else
        {
          // A denied or failed login also returns true; only its error fields are logged.
          result = true;
          log.InfoFormat("Error: {0}, Description: {1}, Reason: {2}", oauthResult.Error, oauthResult.ErrorDescription, oauthResult.ErrorReason);
        }
      }
      else
      {
        // A plain string.Compare, which is case-sensitive and culture-sensitive; 0 means the paths
        // are equal.
        result = (0 == string.Compare(uri.AbsolutePath, Resources.RedirectAbsolutePath));
      }

      return result;
    }

    [Obfuscation(Exclude = false)]
    private static void ConfigureLogging()
    {
      // Adds the process id and this type's name to the log4net global context, where log layouts
      // can refer to them.
      log4net.GlobalContext.Properties["pid"] = Process.GetCurrentProcess().Id;
      log4net.GlobalContext.Properties["system"] = typeof(FacebookProvider).FullName;
    }

    /// <summary>
    /// Deletes the cookie.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="url">The URL.</param>
    [Obfuscation(Exclude = false)]
    private static void DeleteCookie(string name, Uri url)
    {
      try
      {
        // An expiry one day in the past, written in RFC 1123 form by "R", makes the browser drop
        // the cookie.
        DateTime expires = DateTime.UtcNow - TimeSpan.FromDays(1);
        var cookieString = string.Format(Resources.DeleteCookieFormat, name, expires.ToString("R"));
        System.Windows.Application.SetCookie(url, cookieString);
      }
      catch (Exception exception)
      {
        log.Error(exception);
      }
    }

    /// <summary>
    /// Deletes the cookies.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static void DeleteCookies()
    {
      DeleteCookiesForUrl(Resources.RedirectUrl);
      DeleteCookiesForUrl(Resources.OAuthCookie);
      DeleteCookiesForUrl(Resources.LoginCookie);
      DeleteCookiesForUrl(Resources.DesktopCookie);
      // The login URL is built again here, so cookies set on that address are also cleared.
      DeleteCookiesForUrl(GetLoginUri().AbsoluteUri);
    }

    [Obfuscation(Exclude = false)]
    private static void DeleteCookiesForUrl(string url)
    {
      // Built outside the try block, so a malformed URL throws to the caller rather than being
      // logged.
      var uri = new Uri(url);
      try
      {
        string cookiesString = System.Windows.Application.GetCookie(uri);
        if (!string.IsNullOrEmpty(cookiesString))
        {
          string[] cookies = cookiesString.Split(new[] { ';' });
          foreach (string cookie in cookies)
          {
            // Note: looks like login and oauth providers try to set empty cookies etc
            // so we need to filter them out. Otherwise IE9 will throw script exception
            if (cookie.IndexOf('=') > 0)
            {
              // For example, "a=1; b=2" yields the names "a" and "b", each expired for this URI.
              DeleteCookie(cookie.Substring(0, cookie.IndexOf('=')).Trim(), uri);
            }
          }
        }
      }
      catch (Exception exception)
      {
        log.Warn(exception);
      }
    }

    [Obfuscation(Exclude = false)]
    private void DisableFileSystemWatcher()
    {
      log.Info("Disabling File System Watcher...");
      try
      {
        // The branch must match the one InitializeFileSystemWatcher took, since each subscribes a
        // different handler set: the watched path tells which, as the folder may have been created
        // or deleted since. Removing a handler that was never added does nothing.
        if (watcher.Path == configurationFolder)
        {
          watcher.Changed -= FolderContentChanged;
          watcher.Deleted -= FolderContentDeleted;
          watcher.Renamed -= FolderContentChanged;
        }
        else
        {
          watcher.Created -= DirectoryChanged;
          watcher.Deleted -= DirectoryChanged;
          watcher.Renamed -= DirectoryChanged;
        }
        // Raising stops only after the handlers are removed; a failure at any step is logged and
        // not thrown.
        watcher.EnableRaisingEvents = false;
      }
      catch (Exception exception)
      {
        log.Error(exception);
      }

      log.Info("Done disabling File System Watcher...");
    }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing">
    /// <see langword="true" /> to release both managed and unmanaged resources;
    /// <see langword="false" /> to release only unmanaged resources.
    /// </param>
    [Obfuscation(Exclude = false)]
    private void Dispose(bool disposing)
    {
      // Only the singleton releases the static handles, and the static disposed flag makes any
      // later call do nothing.
      if (!disposed && this == Instance)
      {
        if (disposing && saveSettingsEvent != null)
        {
          DisableFileSystemWatcher();
          authenticationEvent.Close();
          authenticationEvent.Dispose();

          saveSettingsEvent.Close();
          saveSettingsEvent.Dispose();
        }

        // The handles and the watcher are static and shared, so only the instance that set them up
        // releases them; other instances (made by composition or COM) leave them alone.
        authenticationEvent = null;
        saveSettingsEvent = null;
        disposed = true;
      }
    }
    
    [Obfuscation(Exclude = false)]
    private string ExtractSessionKeyFromAccessToken()
    {
      // Splits the token on '|' and returns the second piece when there are at least three. For
      // example, "a|b|c" gives "b", while "a|b" gives an empty string.
      if (!string.IsNullOrEmpty((string)AccessToken))
      {
        var items = ((string) AccessToken).Split(new[] { '|' });
        if (items.Length > 2)
        {
          return items[1];
        }
      }

      return string.Empty;
    }

    [Obfuscation(Exclude = false)]
    private void GetApplicationAccessToken()
    {
      log.Info("Getting application access token...");
      
      // The token is requested at most once per empty value: it is skipped when one was loaded
      // from the file, or when there is no user token yet.
      if (string.IsNullOrEmpty((string)ApplicationAccessToken) && !string.IsNullOrEmpty((string)AccessToken))
      {
        try
        {
          var watch = new Stopwatch();
          watch.Start();

          // A client_credentials grant that uses the app id and secret set in the constructor.
          dynamic result =
          fb.Get("oauth/access_token", new
          {
            client_id = fb.AppId,
            client_secret = fb.AppSecret,
            grant_type = "client_credentials"
          });

          watch.Stop();
          log.InfoFormat("Facebook Authentication Provider: Time to execute oauth/access_token request: {0} ms.", watch.ElapsedMilliseconds);
          ApplicationAccessToken = result["access_token"];
          // Saved at once, so later runs and other processes load it from the file.
          SaveSettings();

          log.InfoFormat("Facebook Authentication Provider: Application Access Token present: {0}", !string.IsNullOrEmpty((string)ApplicationAccessToken));
        }
        catch (Exception exception)
        {
          log.Error(exception);
        }
      }

      log.Info("Done getting application access token.");
    }

    [Obfuscation(Exclude = false)]
    private static void GetApplicationDisplayName()
    {
      try
      {
        dynamic result = fb.Get(Settings.Default.ClientId);
        // An empty string when the response has no "name" key.
        applicationDisplayName = result.ContainsKey("name") ? result["name"] : string.Empty;
      }
      catch (Exception exception)
      {
        log.Error(exception);
      }
    }

    [Obfuscation(Exclude = false)]
    private static Uri GetLoginUri()
    {
      var watch = new Stopwatch();
      watch.Start();

      // Every query parameter comes from settings and resources. LoadCompleted judges the result
      // by the redirect path it receives.
      var result = fb.GetLoginUrl(new
      {
        client_id = Settings.Default.ClientId,
        redirect_uri = Resources.RedirectUrl,
        scope = Resources.Permissions,
        display = Resources.DisplayMode,
        response_type = Resources.ResponseType,
        type = Resources.Type
      });

      watch.Stop();
      log.InfoFormat("Facebook Authentication Provider: Time to execute GetLoginUrl request: {0} ms.", watch.ElapsedMilliseconds);

      return result;
    }

    /// <summary>
    /// Initializes this instance.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private void Initialize()
    {
      // Locks and reads the settings file. A missing file leaves the current tokens unchanged.
      ReadSettings();
      log.InfoFormat("Facebook Authentication Provider: Access Token present: {0}", !string.IsNullOrEmpty((string)AccessToken));
      log.InfoFormat("Facebook Authentication Provider: Application Access Token present: {0}", !string.IsNullOrEmpty((string)ApplicationAccessToken));      
    }

    [Obfuscation(Exclude = false)]
    private void InitializeFileSystemWatcher()
    {
      log.Info("Initializing File System Watcher...");
      try
      {
        // Each call adds handlers, so it must follow DisableFileSystemWatcher or be the first
        // call, or each event would run twice. It watches files in the folder when the folder
        // exists; otherwise it watches the parent for the folder appearing.
        if (Directory.Exists(configurationFolder))
        {
          watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Size | NotifyFilters.LastWrite; ;
          watcher.Path = configurationFolder;

          watcher.Changed += FolderContentChanged;
          watcher.Deleted += FolderContentDeleted;
          watcher.Renamed += FolderContentChanged;
        }
        else
        {
          // Only folder-name changes are watched here; DirectoryChanged filters them down to the
          // settings folder.
          watcher.Path = Directory.GetParent(configurationFolder).FullName;
          watcher.NotifyFilter = NotifyFilters.DirectoryName;
          watcher.Created += DirectoryChanged;
          watcher.Deleted += DirectoryChanged;
          watcher.Renamed += DirectoryChanged;
        }
        watcher.EnableRaisingEvents = true;
      }
      catch (Exception exception)
      {
        log.Error(exception);
      }

      log.Info("Done initializing File System Watcher.");
    }

    /// <summary>
    /// Performs logout by revoking permissions to access Facebook data on user's behalf.
    /// </summary>
    /// <remarks>
    /// If a valid session exists, it will be invalidated. Also clears out the cookies
    /// being used by the web browser control to restore state to the initial position.
    /// </remarks>
    [Obfuscation(Exclude = false)]
    private void Logout()
    {
      // Without a token, nothing is sent and the cookies are left as they are. Errors from the
      // Delete request reach Revoke, which logs them.
      if (!string.IsNullOrEmpty((string)AccessToken))
      {
        log.Info("Revoking permissions for the application.");

        var watch = new Stopwatch();
        watch.Start();

        fb.Delete("me/permissions", new
        {
          access_token = (string)AccessToken
        });

        watch.Stop();
        log.InfoFormat("Facebook Authentication Provider: Time to execute Delete request: {0} ms.", watch.ElapsedMilliseconds);

        log.Info("Done revoking permissions for the application.");

        log.Info("Deleting cookies.");
        DeleteCookies();
        log.Info("Done deleting cookies.");
      }
    }

    [Obfuscation(Exclude = false)]
    private void PopulateUserInfo()
    {
      log.Info("Populating user info...");

      // Uses the token currently on the shared client. When the user is not authorized, the
      // earlier UserId and UserName are kept.
      if (IsAuthorized)
      {
        try
        {
          var watch = new Stopwatch();
          watch.Start();

          // A response that is not a dictionary, or that lacks a key, ends in the catch block
          // below and leaves both values unchanged.
          var properties = fb.Get("me") as System.Collections.Generic.IDictionary<string, object>;

          watch.Stop();
          log.InfoFormat("Facebook Authentication Provider: Time to execute Get(me) request: {0} ms.", watch.ElapsedMilliseconds);

          UserId = properties["id"];
          UserName = properties["name"];

          log.InfoFormat("User name: {0}", UserName);
        }
        catch (Exception exception)
        {
          log.Error(exception);
        }
      }
      else
      {
        log.Info("Unable to get user name. Not authorized.");
      }

      log.Info("Done populating user info.");
    }

    /// <summary>
    /// Reads the settings.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private void ReadSettings()
    {
      saveSettingsEvent.WaitOne();
      saveSettingsEvent.Reset();
      
      try
      {
        // The loaded user token is set on the client before any validation.
        if (File.Exists(storageFileName))
        {
          settings = XmlUtils.ReadDocument<UserSettings>(storageFileName);
          AccessToken = settings.AccessToken;
          ApplicationAccessToken = settings.ApplicationAccessToken;
          fb.AccessToken = (string)AccessToken;
        }
      }
      finally
      {
        // Set again even when the file cannot be read (malformed, or being written), so later
        // reads and saves do not wait for ever.
        saveSettingsEvent.Set();
      }
    }

    [Obfuscation(Exclude = false)]
    private void RefreshAccessToken()
    {
      try
      {
        // An fb_exchange_token grant trades the current user token for a new one. Failures are
        // rethrown to LoadCompleted.
        var parameters = new Dictionary<string, object>();
        parameters["client_id"] = Settings.Default.ClientId;
        parameters["grant_type"] = "fb_exchange_token";
        parameters["client_secret"] = Settings.Default.AppSecret;
        parameters["fb_exchange_token"] = (string)AccessToken;

        var result = fb.Get("/oauth/access_token", parameters) as JsonObject;
        AccessToken = result["access_token"].ToString();
      }
      catch (Exception exception)
      {
        log.Error(exception);
        throw;
      }
    }

    [Obfuscation(Exclude = false)]
    private void SaveSettings()
    {
      // Held across the whole write so ReadSettings in this or another process never sees a
      // partial file. Every write error is caught, so the Set at the end always runs.
      saveSettingsEvent.WaitOne();
      saveSettingsEvent.Reset();

      log.Info("Saving settings.");
      log.InfoFormat("Folder name: {0}", configurationFolder);
      log.InfoFormat("File name: {0}", storageFileName);

      // Empty paths mean SetFolders has not run, so nothing is written.
      if (!string.IsNullOrEmpty(configurationFolder) && !string.IsNullOrEmpty(storageFileName))
      {
        try
        {
          settings.AccessToken = (string)AccessToken;
          settings.ApplicationAccessToken = (string)ApplicationAccessToken;

          // Creates the folder again if it was deleted; it does nothing if the folder exists.
          Directory.CreateDirectory(configurationFolder);
          XmlUtils.SaveDocument(settings, storageFileName);
        }
        catch (Exception exception)
        {
          log.Error(exception);
        }
      }

      log.Info("Done saving settings.");
      saveSettingsEvent.Set();
    }

    [Obfuscation(Exclude = false)]
    private void SetFolders()
    {
      // Reads the assembly-level GuidAttribute, not the one on this class; an assembly without one
      // fails on the index below.
      var attributes = GetType().Assembly.GetCustomAttributes(typeof(GuidAttribute), true);
      var guid = new Guid((attributes[0] as GuidAttribute).Value);
      configurationFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), guid.ToString());
      storageFileName = Path.Combine(configurationFolder, Path.ChangeExtension(Path.GetFileName(GetType().Assembly.CodeBase), Resources.StorageFileExtension));
    }

    /// <summary>
    /// Validates the access token.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private void ValidateAccessToken(bool performFullCheck = true)
    {
      log.InfoFormat("Validating access token... Will perform full check: {0}", performFullCheck);
      // With performFullCheck false, any non-empty token counts as valid. Every caller here uses
      // the default of true.
      bool result = !string.IsNullOrEmpty((string)AccessToken);
      if (!result)
      {
        log.Warn("No access token.");
      }

      if (result)
      {
        if (performFullCheck)
        {
          try
          {
            // A failed connection check throws, and the general catch below passes that exception
            // to the caller.
            var connection = NativeMethods.InternetCheckConnection(Resources.FacebookUrl, 1, 0);
            if (!connection)
            {
              throw new InvalidOperationException("Unable to connect to Facebook to verify access token. Internet connection not avaialble.");
            }

            fb.AccessToken = (string)AccessToken;

            var watch = new Stopwatch();
            watch.Start();

            // Asks Facebook to inspect the user token, using the application token to authorize
            // the request.
            var debugResult = fb.Get("debug_token", new
            {
              input_token = AccessToken,
              access_token = ApplicationAccessToken,
            });

            watch.Stop();
            log.InfoFormat("Facebook Authentication Provider: Time to execute debug_token request: {0} ms.", watch.ElapsedMilliseconds);
            IDictionary<string, object> dr = (IDictionary<string, object>)debugResult;
            IDictionary<string, object> debugData = (IDictionary<string, object>)dr["data"];
            result = (bool)debugData["is_valid"];
            // issued_at and expires_at are Unix times. They are logged only when the token is
            // valid.
            log.InfoFormat("Facebook debug_token() returns: {0}, issued at: {1}, expires at: {2}", 
              result, 
              result 
              ? DateTimeConvertor.FromUnixTime(debugData["issued_at"].ToString()).ToLocalTime().ToString()
              : "n/a",
              result
              ? DateTimeConvertor.FromUnixTime(debugData["expires_at"].ToString()).ToLocalTime().ToString()
              : "already expired");
          }
          catch (FacebookOAuthException exception)
          {
            log.Error(exception);
            result = false;
          }
          catch (Exception exception)
          {
            log.Error(exception);
            throw;
          }
        }
      }

      IsAuthorized = result;
      log.InfoFormat("Done validating access token. Is authorized: {0}", IsAuthorized);
    }

    #endregion
  }
}
