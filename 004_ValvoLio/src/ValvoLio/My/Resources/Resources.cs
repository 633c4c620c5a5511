using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace ValvoLio.My.Resources
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode, StandardModule, HideModuleName]
	internal sealed class Resources
	{
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
                bool isNotCreated = object.ReferenceEquals(Resources.resourceMan, null);
                ResourceManager resourceManager;
				if (isNotCreated)
				{
                    resourceManager = new ResourceManager("ValvoLio.Resources", typeof(Resources).Assembly);
                    Resources.resourceMan = resourceManager;
                }
                resourceManager = Resources.resourceMan;
				return resourceManager;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
                CultureInfo culture = Resources.resourceCulture;
				return culture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}
	}
}
