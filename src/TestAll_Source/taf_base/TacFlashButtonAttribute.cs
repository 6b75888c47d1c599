using System;

namespace DRAVEVIO.Robotics.Taf.Base
{
	[AttributeUsage( AttributeTargets.Assembly|AttributeTargets.Class)]
	public class TacFlashButtonAttribute : Attribute
	{
		private bool _isFlashButton;
		public bool IsFlashButton {
			get {
				return this._isFlashButton;
			}
			set {
				this._isFlashButton = value;
			}
		}
		
		public TacFlashButtonAttribute()
		{
			this.IsFlashButton = true;
		}
		
		public TacFlashButtonAttribute(bool isFlashButton)
		{
			this.IsFlashButton = isFlashButton;
		}
		
	}
}
