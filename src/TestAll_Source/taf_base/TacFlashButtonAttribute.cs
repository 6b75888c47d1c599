/*
 * Marks an assembly or class with an IsFlashButton flag.
 */
using System;

namespace DRAVEVIO.Robotics.Taf.Base
{
	[AttributeUsage( AttributeTargets.Assembly|AttributeTargets.Class)]
	public class TacFlashButtonAttribute : Attribute
	{
		private bool _isFlashButton;
		public bool IsFlashButton {
			get {
				return _isFlashButton;
			}
			set {
				_isFlashButton = value;
			}
		}
		
		/// <summary>
		/// Without an argument the flag is true, so applying the attribute alone turns it on.
		/// </summary>
		public TacFlashButtonAttribute()
		{
			IsFlashButton = true;
		}
		
		public TacFlashButtonAttribute(bool isFlashButton)
		{
			IsFlashButton = isFlashButton;
		}
		
	}
}
