using System;

namespace DRAVEVIO.Robotics.Taf.Base
{
	/// <summary>
	/// May mark an assembly or a class. Only the container type is required; every other value has
	/// a default.
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class )]
	public class TacAttribute : Attribute
	{
		private readonly TacContainerType _cntrType;
		private readonly string _taskBarButtonText;
		private readonly string _taskBarImagePath;
		private TacPlatformID _platformSpecific;
		private TacStartupMode _tacStartMode;

		/// <summary>
		/// Task bar text and image default to empty strings, not null.
		/// </summary>
		public TacAttribute(TacContainerType cntrType)
			: this(cntrType, string.Empty, string.Empty )
		{
		}

		public TacAttribute(TacContainerType cntrType, string taskBarButtonText, string taskBarImagePath)
		{
			_cntrType = cntrType;
			_taskBarButtonText = taskBarButtonText;
			_taskBarImagePath = taskBarImagePath;

			// By default the item starts manually and is valid on every platform; the StartupMode
			// and PlatformSpecific properties change these.
			_tacStartMode = TacStartupMode.Manual;
			_platformSpecific = TacPlatformID.All;
		}

		public TacStartupMode StartupMode
		{
			get { return _tacStartMode; }
			set { _tacStartMode = value; }
		}

		/// <summary>
		/// Container type ( IStartPanel IQuickSetPanel IClientView IStatusBar ITaskBar ). 
		/// </summary>
		public TacContainerType ContainerType
		{
			get { return _cntrType; }
		}


		/// <summary>
		/// Text in Taskbar button.
		/// </summary>
		public string TaskBarButtonText
		{
			get { return _taskBarButtonText; }
		}

		/// <summary>
		/// Image path relative application startup path
		/// </summary>
		public string TaskBarButtonImage
		{
			get { return _taskBarImagePath; }
		}

		public TacPlatformID PlatformSpecific
		{
			get { return _platformSpecific; }
			set { _platformSpecific = value; }
		}

		/// <summary>
		/// All matches any OS. Win32S, Win32Windows and Win32NT accept only Desktop, and WinCE
		/// accepts only Device.
		/// </summary>
		public bool IsValidForPlatform()
		{
			if( _platformSpecific == TacPlatformID.All )
				return true;

			switch( Environment.OSVersion.Platform )
			{
				case PlatformID.Win32S:
				case PlatformID.Win32Windows:
				case PlatformID.Win32NT:
					return ( _platformSpecific == TacPlatformID.Desktop );

				case PlatformID.WinCE:
					return ( _platformSpecific == TacPlatformID.Device );

				// An unrecognised OS accepts every value, so nothing is filtered out there.
				default:
					return true;
			}
		}
	}

	/// <summary>
	/// Provides a semantic way of marking the type of container.
	/// </summary>
	public enum TacContainerType
	{
		/// <summary>
		/// Indicate lack of container type.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Indicates the start panel container.
		/// </summary>
		StartPanel,

		/// <summary>
		/// Indicates the status bar container.
		/// </summary>
		StatusBar,

		/// <summary>
		/// Indicates the client view container.
		/// </summary>
		ClientView,

		/// <summary>
		/// Indicates the task bar container.
		/// </summary>
		TaskBar,

		/// <summary>
		/// Indicates the quick set panel container.
		/// </summary>
		QuicksetPanel,

		/// <summary>
		/// Indicates the dialog container.
		/// </summary>
		Dialog,

		/// <summary>
		/// Indicates the msg panel container.
		/// </summary>
		MessageBox,

		/// <summary>
		/// Indicates a container that should not have visual part
		/// </summary>
		Invisible,

		/// <summary>
		/// Indicates a system view that is non-closable
		/// </summary>
		SystemView,

		/// <summary>
		/// Indicates a client view that does not listen to updates from SystemParameters or Configuration
		/// </summary>
		ClientViewStatic
	}

	/// <summary>
	/// IsValidForPlatform checks All first, and All matches any OS.
	/// </summary>
	public enum TacPlatformID
	{
		/// <summary>
		/// Device
		/// </summary>
		Device,

		Desktop,

		All
	}

	/// <summary>
	/// Manual is zero, so it is also the enum's default value.
	/// </summary>
	public enum TacStartupMode
	{
		Manual = 0,
		Automatic
	}
}
