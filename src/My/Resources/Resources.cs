using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace IPConfig.My.Resources
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    [StandardModule]
	[HideModuleName]
	internal sealed class Resources
	{
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Resources.resourceMan, null))
				{
					System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("IPConfig.Resources", typeof (Resources).Assembly);
					Resources.resourceMan = resourceManager;
				}
				return Resources.resourceMan;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}
		
		internal static Bitmap button_hover2
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("button_hover2", Resources.resourceCulture);
				return (Bitmap) obj;
			}
		}
		
		internal static Bitmap button2
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("button2", Resources.resourceCulture);
				return (Bitmap) obj;
			}
		}
		
		internal static Bitmap button2_disabled
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("button2_disabled", Resources.resourceCulture);
				return (Bitmap) obj;
			}
		}
		
		internal static Bitmap ipconfig
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("ipconfig", Resources.resourceCulture);
				return (Bitmap) obj;
			}
		}
		
		internal static Bitmap sep
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("sep", Resources.resourceCulture);
				return (Bitmap) obj;
			}
		}
	}
}
