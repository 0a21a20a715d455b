using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using Infrastructure;
using Interfaces.Service;
using PelvaNia.Configuration.Properties;
using Serialization.PropertyStore;
using Services.Controllers.Service;

namespace PelvaNia.Configuration
{
	public sealed class FacebookProvider : Singleton<FacebookProvider>,
		IConfiguration, IObservable<object>
	{
		#region Private Fields

		/// <summary>
		/// The property store.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private PropertyStore propertyStore;

		/// <summary>
		/// The observers.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private readonly IList<IObserver<object>> observers = new List<IObserver<object>>();

		#endregion Private Fields

		#region Constructors

		/// <summary>
		/// Prevents a default instance of the <see cref="FacebookProvider"/> class from being created.
		/// </summary>
		private FacebookProvider()
		{
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Gets or sets a value indicating whether [allow add comment].
		/// </summary>
		/// <value>
		/// <c>true</c> if [allow add comment]; otherwise, <c>false</c>.
		/// </value>
		public bool AllowAddComment
		{
			get
			{
				// The key is the property's own name, taken from the lambda, so renaming the
				// property also renames the stored key it reads. bool.Parse throws on anything but
				// "True" or "False", ignoring case.
				return bool.Parse(PropertyStore.NVPairs[this[GetProperty(() => AllowAddComment).Name]].Value);
			}
			set
			{
				// Every setter writes the whole store back at once, so setting several properties
				// saves once per property.
				PropertyStore.NVPairs[this[GetProperty(() => AllowAddComment).Name]].Value = value.ToString();
				SaveConfiguration();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [allow post to feed].
		/// </summary>
		/// <value>
		/// <c>true</c> if [allow post to feed]; otherwise, <c>false</c>.
		/// </value>
		public bool AllowPostToFeed
		{
			get
			{
				return bool.Parse(PropertyStore.NVPairs[this[GetProperty(() => AllowPostToFeed).Name]].Value);
			}
			set
			{
				PropertyStore.NVPairs[this[GetProperty(() => AllowPostToFeed).Name]].Value = value.ToString();
				SaveConfiguration();
			}
		}

		/// <summary>
		/// Gets or sets the size of the batch.
		/// </summary>
		/// <value>
		/// The size of the batch.
		/// </value>
		public uint BatchSize
		{
			get
			{
				// uint.Parse throws on a negative, empty or out-of-range value rather than
				// clamping it.
				return uint.Parse(PropertyStore.NVPairs[this[GetProperty(() => BatchSize).Name]].Value);
			}
			set
			{
				PropertyStore.NVPairs[this[GetProperty(() => BatchSize).Name]].Value = value.ToString();
				SaveConfiguration();
			}
		}

		/// <summary>
		/// Gets or sets the max days to scan.
		/// </summary>
		/// <value>
		/// The max days to scan.
		/// </value>
		public int MaxDaysToScan
		{
			get
			{
				// int.Parse throws FormatException on empty or non-numeric text and
				// OverflowException past Int32 range.
				return int.Parse(PropertyStore.NVPairs[this[GetProperty(() => MaxDaysToScan).Name]].Value);
			}
			set
			{
				PropertyStore.NVPairs[this[GetProperty(() => MaxDaysToScan).Name]].Value = value.ToString();
				SaveConfiguration();
			}
		}

		/// <summary>
		/// Gets or sets the max posts to scan.
		/// </summary>
		/// <value>
		/// The max posts to scan.
		/// </value>
		public int MaxPostsToScan
		{
			get
			{
				return int.Parse(PropertyStore.NVPairs[this[GetProperty(() => MaxPostsToScan).Name]].Value);
			}
			set
			{
				PropertyStore.NVPairs[this[GetProperty(() => MaxPostsToScan).Name]].Value = value.ToString();
				SaveConfiguration();
			}
		}

		/// <summary>
		/// Gets or sets the message for comment.
		/// </summary>
		/// <value>
		/// The message for comment.
		/// </value>
		public string MessageForComment
		{
			get
			{
				return PropertyStore.NVPairs[this[GetProperty(() => MessageForComment).Name]].Value;
			}
			set
			{
				PropertyStore.NVPairs[this[GetProperty(() => MessageForComment).Name]].Value = value;
				SaveConfiguration();
			}
		}

		/// <summary>
		/// Gets or sets the message for feed.
		/// </summary>
		/// <value>
		/// The message for feed.
		/// </value>
		public string MessageForFeed
		{
			get
			{
				return PropertyStore.NVPairs[this[GetProperty(() => MessageForFeed).Name]].Value;
			}
			set
			{
				PropertyStore.NVPairs[this[GetProperty(() => MessageForFeed).Name]].Value = value;
				SaveConfiguration();
			}
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Subscribes the specified observer.
		/// </summary>
		/// <param name="observer">The observer.</param>
		/// <returns></returns>
		public IDisposable Subscribe(IObserver<object> observer)
		{
			// A repeated subscribe does not add the observer twice, but each call still returns
			// its own Unsubscriber.
			if (!observers.Contains(observer))
				observers.Add(observer);
			return new Unsubscriber(observers, observer);
		}

		#endregion Public Methods

		#region Private Properties

		/// <summary>
		/// Gets the index of the named pair.
		/// </summary>
		/// <value>
		/// The <see cref="System.Int32" />.
		/// </value>
		[Obfuscation(Exclude = false)]
		private int this[string name]
		{
			get
			{
				// Maps a property name to its slot in NVPairs. First throws
				// InvalidOperationException when no pair has that name, so every property needs a
				// matching entry in the stored or fallback XML; with duplicate names the first one
				// wins.
				return Array.IndexOf(PropertyStore.NVPairs, PropertyStore.NVPairs.First(p => p.Name == name));
			}
		}

		#endregion Private Properties

		#region Private Methods

		/// <summary>
		/// Gets the configuration.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private void GetConfiguration()
		{
			// An empty or null stored configuration falls back to the built-in resource, so the
			// first read works before anything has been saved.
			var config = Service.Instance.GetPrivateConfig(Resources.ConfigurationFileName);
			propertyStore = XmlUtils.Deserialize<PropertyStore>(string.IsNullOrEmpty(config) ? Resources.FallbackConfiguration : config);
		}

		/// <summary>
		/// Gets the specified expression.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="expression">The expression.</param>
		/// <returns></returns>
		/// <exception cref="ArgumentNullException">
		/// </exception>
		/// <exception cref="ArgumentException"></exception>
		[Obfuscation(Exclude = false)]
		private static MemberInfo GetMember<T>(Expression<Func<T>> expression)
		{
			if (expression == null)
				throw new ArgumentNullException(GetMember(() => expression).Name);
			return GetMemberInfo(expression);
		}

		/// <summary>
		/// Gets the member info.
		/// </summary>
		/// <param name="lambda">The lambda.</param>
		/// <returns></returns>
		/// <exception cref="ArgumentNullException">lambda</exception>
		/// <exception cref="ArgumentException">Not a member access</exception>
		[Obfuscation(Exclude = false)]
		private static MemberInfo GetMemberInfo(LambdaExpression lambda)
		{
			if (lambda == null)
				throw new ArgumentNullException(GetMember(() => lambda).Name);

			MemberExpression memberExpression = null;
			// Value-type properties come back wrapped in a Convert node, for example a bool boxed
			// as object, so the member is unwrapped from the operand.
			if (lambda.Body.NodeType == ExpressionType.Convert)
				memberExpression = ((UnaryExpression)lambda.Body).Operand as MemberExpression;
			else if (lambda.Body.NodeType == ExpressionType.MemberAccess)
				memberExpression = lambda.Body as MemberExpression;
			else if (lambda.Body.NodeType == ExpressionType.Call)
			    return ((MethodCallExpression) lambda.Body).Method;

			if (memberExpression == null)
				throw new ArgumentException("Not a member access", GetMember(() => lambda).Name);

			return memberExpression.Member;
		}

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="expression">The expression.</param>
		/// <returns></returns>
		/// <exception cref="ArgumentException">Not a property expression</exception>
		[Obfuscation(Exclude = false)]
		private static PropertyInfo GetProperty<T>(Expression<Func<T>> expression)
		{
			var propertyInfo = GetMember(expression) as PropertyInfo;
			if (propertyInfo == null)
				throw new ArgumentException("Not a property expression", GetMember(() => expression).Name);

			return propertyInfo;
		}

		/// <summary>
		/// Saves the configuration.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private void SaveConfiguration()
		{
			Service.Instance.SetPrivateConfig(Resources.ConfigurationFileName, XmlUtils.Serialize(PropertyStore, true, false));
		}

		/// <summary>
		/// Sets the field.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="field">The field.</param>
		/// <param name="value">The value.</param>
		/// <param name="selectorExpression">The selector expression.</param>
		[Obfuscation(Exclude = false)]
		private void SetField<T>(ref T field, T value, Expression<Func<T>> selectorExpression)
		{
			// The assignment happens only when the value differs under the type's default equality
			// comparer.
			if (!EqualityComparer<T>.Default.Equals(field, value))
			{
				field = value;
			}
		}

		#endregion Private Methods

		#region Private Properties

		/// <summary>
		/// Gets the deserialized property store.
		/// </summary>
		/// <value>
		/// The property store.
		/// </value>
		[Obfuscation(Exclude = false)]
		private PropertyStore PropertyStore
		{
			get
			{
				if (propertyStore == null)
				{
					GetConfiguration();
					// The handler is attached only when the store is first loaded, since
					// propertyStore stays non-null from then on. It is never detached.
					Service.Instance.PrivateConfigChanged += (o, e) =>
					{
						// File names are compared ignoring case, so a change to the same file
						// reported with different casing still triggers a reload.
						if (string.Compare(e.FileName, Resources.ConfigurationFileName, true) == 0)
						{
							// Reloading runs on a thread-pool task, so observers are notified off
							// the thread that raised the event. The getter may meanwhile still
							// return the old store.
							Task.Factory.StartNew(() =>
							{
								// The store is replaced before observers are called, so they read
								// the reloaded values. The argument they get is only the file
								// name, not the new settings. A copy of the list is walked, so
								// observers may subscribe or unsubscribe meanwhile.
								GetConfiguration();
								foreach (var observer in observers.ToArray())
									observer.OnNext(e.FileName);
							});
						}
					};
				}
				return propertyStore;
			}
		}

		#endregion Private Properties
	}
}
