namespace Autodesk.ProcessPower.PnPSqlServerSignIn {
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class SqlServerSignInResources {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal SqlServerSignInResources() {
		}
		
		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Autodesk.ProcessPower.PnPSqlServerSignIn.SqlServerSignInResources", typeof(SqlServerSignInResources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		internal static string IDS_ERR_DIALOG_TITLE {
			get {
				return ResourceManager.GetString("IDS_ERR_DIALOG_TITLE", resourceCulture);
			}
		}
		
		internal static string IDS_PASSWORD_EMPTY {
			get {
				return ResourceManager.GetString("IDS_PASSWORD_EMPTY", resourceCulture);
			}
		}
		
		internal static string IDS_PS_DLG_CAPTION_ERROR {
			get {
				return ResourceManager.GetString("IDS_PS_DLG_CAPTION_ERROR", resourceCulture);
			}
		}
		
		internal static string IDS_PWD_HAS_INVALID_CHAR {
			get {
				return ResourceManager.GetString("IDS_PWD_HAS_INVALID_CHAR", resourceCulture);
			}
		}
		
		internal static string IDS_PWD_TOO_LONG {
			get {
				return ResourceManager.GetString("IDS_PWD_TOO_LONG", resourceCulture);
			}
		}
		
		internal static string IDS_USERNAME_EMPTY {
			get {
				return ResourceManager.GetString("IDS_USERNAME_EMPTY", resourceCulture);
			}
		}
		
		internal static string IDS_USERNAME_HAS_INVALID_CHAR {
			get {
				return ResourceManager.GetString("IDS_USERNAME_HAS_INVALID_CHAR", resourceCulture);
			}
		}
		
		internal static string IDS_USERNAME_IS_TOO_LONG {
			get {
				return ResourceManager.GetString("IDS_USERNAME_IS_TOO_LONG", resourceCulture);
			}
		}
		
		internal static string Msg_FailedToSignInToProject {
			get {
				return ResourceManager.GetString("Msg_FailedToSignInToProject", resourceCulture);
			}
		}
	}
}
