using System;

namespace DRAVEVIO.Robotics.Taf.Base
{
	/// <summary>
	/// Unlike TacControlPanelInfoAttribute, this may also mark an assembly.
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly|AttributeTargets.Class)]
	public class TacStartPanelInfoAttribute : Attribute
	{
		private readonly string _description;
		private readonly string _assemblyName;
		private readonly string _controlType;
		/// <summary>
		/// Main when ItemTag is left unset, because Main is the first enum member.
		/// </summary>
		private TacStartPanelItemTag _itemTag;
		private string _resourceAssembly;
		/// <summary>
		/// Null unless set, unlike ImagePath, which starts empty.
		/// </summary>
		private string _resourceBaseName;
		private bool _enabledInSysfail;
		private string _imagePath = string.Empty;
		/// <summary>
		/// Items are closeable by default; set this to false to stop the view from being removed.
		/// </summary>
		private bool _closeable = true;

		/// <summary>
		/// The three strings are stored as given, without checks.
		/// </summary>
		public TacStartPanelInfoAttribute( string description, string assemblyName, string controlType )
		{
			_description = description;
			_assemblyName = assemblyName;
			_controlType = controlType;
		}

		/// <summary>
		/// The assembly where the resources are located, if null the assembly of the control is used.
		/// </summary>
		public string ResourceAssembly
		{
			get { return _resourceAssembly; }
			set { _resourceAssembly = value; }
		}

		/// <summary>
		/// The resource base name.
		/// </summary>
		public string ResourceBaseName
		{
			get { return _resourceBaseName; }
			set { _resourceBaseName = value; }
		}

		public string ImagePath
		{
			get { return _imagePath; }
			set { _imagePath = value; }
		}

		/// <summary>
		/// Enable during SysFail
		/// </summary>
		public bool EnabledInSysFail
		{
			get { return _enabledInSysfail; }
			set { _enabledInSysfail = value; }
		}

		/// <summary>
		/// Specify where the item should be placed in the start panel.
		/// </summary>
		public TacStartPanelItemTag ItemTag
		{
			get { return _itemTag; }
			set { _itemTag = value; }
		}
		
		/// <summary>
		/// Description of the StartPanel item.
		/// </summary>
		public string Description
		{
			get { return _description; }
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
		/// Is it possible to remove this view?
		/// </summary>
		public bool Closeable
		{
			get { return _closeable; }
			set { _closeable = value; }
		}
	}
}
