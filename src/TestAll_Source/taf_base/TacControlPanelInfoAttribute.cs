using System;

namespace DRAVEVIO.Robotics.Taf.Base
{
	/// <summary>
	/// Class only, unlike TacAttribute and TacStartPanelInfoAttribute, which may also mark
	/// assemblies.
	/// </summary>
	[AttributeUsage( AttributeTargets.Class )]
	public class TacControlPanelInfoAttribute : Attribute
	{
		private readonly string _description;

		private readonly string _assemblyName;

		private readonly string _controlType;

		private readonly string _comment;

		/// <summary>
		/// False unless set, so the item is off during SysFail by default.
		/// </summary>
		private bool _enabledInSysfail;

		/// <summary>
		/// Empty, not null, when ImagePath is left unset.
		/// </summary>
		private string _imagePath = string.Empty;

		/// <summary>
		/// All four strings are stored as given, with no null or empty check.
		/// </summary>
		public TacControlPanelInfoAttribute( string description, string comment, string assemblyName, string controlType )
		{
			_description = description;
			_comment = comment;
			_assemblyName = assemblyName;
			_controlType = controlType;
		}

		public string ImagePath
		{
			get { return _imagePath; }
			set { _imagePath = value; }
		}

		/// <summary>
		/// Description of the Tac
		/// </summary>
		public string Description
		{
			get { return _description; }
		}

		/// <summary>
		/// Comment.
		/// </summary>
		public string Comment
		{
			get { return _comment; }
		}

		/// <summary>
		/// Assembly where the control type is located.
		/// </summary>
		public string AssemblyName
		{
			get { return _assemblyName; }
		}


		/// <summary>
		/// Control type.
		/// </summary>
		public string ControlType
		{
			get { return _controlType; }
		}

		/// <summary>
		/// Enable during SysFail
		/// </summary>
		public bool EnabledInSysFail
		{
			get { return _enabledInSysfail; }
			set { _enabledInSysfail = value; }
		}
	}
}
