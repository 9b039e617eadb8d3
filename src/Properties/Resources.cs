using System;
using System.Resources;

namespace CfgOctopus.Properties
{
	/// <summary>
	/// The strings of Resources.resx.
	/// </summary>
	internal class Resources
	{
		#region Constants   ------------------------------------------------------------------
		private static readonly ResourceManager _resourceManager =
			new ResourceManager("CfgOctopus.Properties.Resources", typeof(Resources).Assembly);
		#endregion ------------------------------------------------------------------
		#region Properties  ------------------------------------------------------------------
		/// <summary>
		/// The help page's file name, beside the executable.
		/// </summary>
		internal static string HelpFileName
		{
			get { return _resourceManager.GetString("HelpFileName"); }
		}

		/// <summary>
		/// Shown in place of the port's name while no receiver answers.
		/// </summary>
		internal static string NotConnStr
		{
			get { return _resourceManager.GetString("NotConnStr"); }
		}
		#endregion ------------------------------------------------------------------
	}
}
