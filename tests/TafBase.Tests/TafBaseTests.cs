/*
 * Tests that the TAC attributes read back the values set on the nested sample classes, including
 * the defaults of properties left unset, and that TafAssembly.Load finds an assembly by name or
 * wraps its failure. Each attribute is read through Read, so every check also requires the
 * attribute to appear exactly once on its class.
 */
using System;
using System.IO;
using Xunit;

namespace DRAVEVIO.Robotics.Taf.Base.Tests
{
	public class TafBaseTests
	{
		[Tac( TacContainerType.ClientView, "Jogging", "jog.png" )]
		[TacStartPanelInfo( "Jog the robot", "JogTac", "JogTac.JogView", ItemTag = TacStartPanelItemTag.Sub, ResourceBaseName = "JogTac.Strings" )]
		[TacControlPanelInfo( "Jog settings", "Speed and axes", "JogTac", "JogTac.JogSettings" )]
		[TacFlashButton]
		private class JogTac
		{
		}

		/// <summary>
		/// StatusTac sets only the container type, so its TacAttribute shows the defaults;
		/// TacFlashButton(false) tests the explicit flag against JogTac's parameterless form.
		/// </summary>
		[Tac( TacContainerType.StatusBar )]
		[TacFlashButton( false )]
		private class StatusTac
		{
		}

		[Tac( TacContainerType.Invisible, StartupMode = TacStartupMode.Automatic )]
		private class ServiceTac
		{
		}

		[Tac( TacContainerType.Dialog, PlatformSpecific = TacPlatformID.Device )]
		private class DeviceTac
		{
		}

		[Tac( TacContainerType.Dialog, PlatformSpecific = TacPlatformID.Desktop )]
		private class DesktopTac
		{
		}

		private static T Read<T>( Type type ) where T : Attribute
		{
			// Assert.Single fails when the attribute is missing or repeated, and inherit=false
			// counts only attributes declared on the type itself.
			return (T)Assert.Single( type.GetCustomAttributes( typeof( T ), false ) );
		}

		[Fact]
		public void TacAttributeReadsBackItsValuesAndDefaults()
		{
			TacAttribute jog = Read<TacAttribute>( typeof( JogTac ) );
			Assert.Equal( TacContainerType.ClientView, jog.ContainerType );
			Assert.Equal( "Jogging", jog.TaskBarButtonText );
			Assert.Equal( "jog.png", jog.TaskBarButtonImage );

			TacAttribute status = Read<TacAttribute>( typeof( StatusTac ) );
			// Unset button text and image are expected to be empty strings, not null.
			Assert.Equal( string.Empty, status.TaskBarButtonText );
			Assert.Equal( string.Empty, status.TaskBarButtonImage );
			Assert.Equal( TacStartupMode.Manual, status.StartupMode );
			Assert.Equal( TacPlatformID.All, status.PlatformSpecific );

			Assert.Equal( TacStartupMode.Automatic, Read<TacAttribute>( typeof( ServiceTac ) ).StartupMode );
		}

		[Fact]
		public void IsValidForPlatformTakesAllAndOnThisMachineDeviceAndDesktop()
		{
			Assert.True( Read<TacAttribute>( typeof( JogTac ) ).IsValidForPlatform() );
			// Both the Device-only and Desktop-only attributes are expected to be valid on the
			// machine running the tests.
			Assert.True( Read<TacAttribute>( typeof( DeviceTac ) ).IsValidForPlatform() );
			Assert.True( Read<TacAttribute>( typeof( DesktopTac ) ).IsValidForPlatform() );
		}

		[Fact]
		public void PanelAttributesReadBack()
		{
			TacStartPanelInfoAttribute start = Read<TacStartPanelInfoAttribute>( typeof( JogTac ) );
			Assert.Equal( "Jog the robot", start.Description );
			Assert.Equal( "JogTac", start.AssemblyName );
			Assert.Equal( "JogTac.JogView", start.ControlType );
			Assert.Equal( TacStartPanelItemTag.Sub, start.ItemTag );
			Assert.Equal( "JogTac.Strings", start.ResourceBaseName );
			// JogTac never sets Closeable, so this checks its default of true.
			Assert.True( start.Closeable );

			TacControlPanelInfoAttribute control = Read<TacControlPanelInfoAttribute>( typeof( JogTac ) );
			Assert.Equal( "Jog settings", control.Description );
			Assert.Equal( "Speed and axes", control.Comment );
			Assert.Equal( "JogTac", control.AssemblyName );
			Assert.Equal( "JogTac.JogSettings", control.ControlType );
		}

		[Fact]
		public void FlashButtonAttributeReadsBackItsFlag()
		{
			Assert.True( Read<TacFlashButtonAttribute>( typeof( JogTac ) ).IsFlashButton );
			Assert.False( Read<TacFlashButtonAttribute>( typeof( StatusTac ) ).IsFlashButton );
		}

		[Fact]
		public void TafAssemblyLoadsByNameAndReportsWhereItFailed()
		{
			// Assert.Same requires the very assembly that already holds TacAttribute, not a second
			// loaded copy.
			Assert.Same( typeof( TacAttribute ).Assembly, TafAssembly.Load( "TafBase" ) );

			// Assert.Throws matches the exact type Exception, as ExceptionHelp.GenerateException
			// throws it with a "file, method: message" text and the original FileNotFoundException
			// as InnerException.
			Exception e = Assert.Throws<Exception>( () => TafAssembly.Load( "No.Such.Assembly" ) );
			Assert.Contains( "TafAssembly.cs", e.Message );
			Assert.Contains( "Load", e.Message );
			Assert.IsType<FileNotFoundException>( e.InnerException );
		}
	}
}
