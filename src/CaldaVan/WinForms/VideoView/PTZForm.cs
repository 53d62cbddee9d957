/*
 * Shows a small always-on-top pad of buttons over a background image and turns left-mouse presses
 * into camera commands sent through the VideoControl given to the constructor. Building the form
 * connects PTZ and closing it disconnects, so the form's lifetime brackets the connection. Each
 * button's MouseDown handler calls VideoControl.PTZ with its command and true, and its MouseUp
 * handler sends the same command with false. EnableControls sets the title, background, colour and
 * the enabled state of the command buttons from one flag, and the constructor feeds it the
 * connection state.
 */
using System;
using System.Windows.Forms;

using CaldaVan.VideoCommon;

namespace CaldaVan.WinForms.VideoView
{
	/// <summary>
	/// Provides an On-screen control for PTZ cameras
	/// </summary>
	public partial class PTZForm : Form
	{
		/// <summary>
		/// Exposes this form's video control object
		/// </summary>
		public VideoControl VideoControl { get; set; }

		/// <summary>
		/// Has the same signature as EnableControls, one bool and no result, so a delegate of this
		/// type can point at that method.
		/// </summary>
		public delegate void EnableControlsDelegate (bool enabled);

		/// <summary>
		/// Initializes this form and connects to the camera's PTZ
		/// </summary>
		public PTZForm(VideoControl videoControl)
		{
			// Must run first: EnableControls below touches every button field, and those stay null
			// until InitializeComponent creates them.
			InitializeComponent();

			// Assigned before PTZConnect and EnableControls because both go through this property,
			// and EnableControls also reads View and CameraInfo from it.
			VideoControl = videoControl;
			VideoControl.PTZConnect();
			// IsPTZConnected is read right after PTZConnect returns, so if the connection is not
			// yet up the pad opens greyed out with the title "PTZ Initializing".
			EnableControls(VideoControl.IsPTZConnected);
		}

		private void OnFormClosing(Object sender, FormClosingEventArgs e)
		{
			// Runs for every close reason and never sets e.Cancel, so closing the window always
			// ends the PTZ session.
			VideoControl.PTZDisconnect();
		}

		/// <summary>
		/// Enables the PTZ buttons
		/// </summary>
		/// <param name="enabled">Buttons are enabled, when true</param>
		public void EnableControls(bool enabled)
		{
			// Example: enabled true and NameProperty naming a property whose value on CameraInfo
			// is "Lobby" gives "PTZ Ready - Lobby"; with NameProperty null the title is just "PTZ
			// Ready".
			string title = "PTZ " + (enabled ? "Ready" : "Initializing");
			if (VideoControl.View.NameProperty != null)
				title += " - " + VideoControl.View.NameProperty.GetValue(VideoControl.CameraInfo, null);
			Text = title;

			// The offline image and the light grey back colour mark the disconnected state; the
			// designer starts the form with the online image and black.
			BackgroundImage = (enabled ? Resources.ptz_pad : Resources.ptz_pad_offline);
			BackColor = (enabled ? System.Drawing.Color.Black : System.Drawing.Color.LightGray);

			// One chained assignment gives every command button the same state. The designer never
			// sets Enabled on these buttons, so a button added to the pad but left out of this
			// chain stays clickable while offline.
			homeButton.Enabled =
			zoomInButton.Enabled =
			zoomOutButton.Enabled =
			focusFarButton.Enabled =
			focusNearButton.Enabled =
			irisCloseButton.Enabled =
			irisOpenButton.Enabled =
			ptzSpeedDecreaseButton.Enabled =
			ptzSpeedIncreaseButton.Enabled =
			zoomSpeedDecreaseButton.Enabled =
			zoomSpeedIncreaseButton.Enabled =
			focusSpeedDecreaseButton.Enabled =
			focusSpeedIncreaseButton.Enabled =
			irisSpeedDecreaseButton.Enabled =
			irisSpeedIncreaseButton.Enabled =
			downRightButton.Enabled =
			downButton.Enabled =
			downLeftButton.Enabled =
			rightButton.Enabled =
			leftButton.Enabled =
			upRightButton.Enabled =
			upButton.Enabled =
			upLeftButton.Enabled = enabled;

			// The preset controls ignore the flag: on every call the label button stays visible
			// (the designer disabled it) and the combo is hidden and disabled.
			hidePresetLabel.Visible = true;
			presetCombo.Visible = false;
			presetCombo.Enabled = false;
		}

		/// <summary>
		/// Each press handler starts its command with true, and the release handler wired to the
		/// same button sends the same command with false to end it. Swapping either one leaves the
		/// camera moving. Both act on the left button alone, so no press goes without its release.
		/// </summary>
		private void OnPTZNW(Object sender, MouseEventArgs e)
		{
			// Only the left button starts a command; right or middle presses do nothing here and
			// are likewise ignored by the matching release handler.
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.UpLeft, true);
		}

		private void OnPTZN(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.Up, true);
		}

		private void OnPTZNE(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.UpRight, true);
		}

		private void OnPTZW(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.Left, true);
		}

		private void OnPTZE(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.Right, true);
		}

		private void OnPTZSW(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.DownLeft, true);
		}

		private void OnPTZS(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.Down, true);
		}

		private void OnPTZSE(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.DownRight, true);
		}

		/// <summary>
		/// The centre button sends Home on press and Home with false on release through OnHomeUp.
		/// </summary>
		private void OnHome(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.Home, true);
		}

		/// <summary>
		/// Speed buttons follow the same press and release pair as movement, so SpeedUp is sent
		/// with true on press and with false on release; what each value does is up to
		/// VideoControl.PTZ.
		/// </summary>
		private void OnPTZSpeedUp(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.SpeedUp, true);
		}

		private void OnPTZSpeedDown(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.SpeedDown, true);
		}

		/// <summary>
		/// Zoom, focus and iris commands below use the same pattern, each paired with the Up
		/// handler that sends the same command with false.
		/// </summary>
		private void OnZoomIn(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.ZoomIn, true);
		}

		private void OnZoomOut(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.ZoomOut, true);
		}

		private void OnZoomSpeedUp(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.ZoomSpeedUp, true);
		}

		private void OnZoomSpeedDown(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.ZoomSpeedDown, true);
		}

		/// <summary>
		/// In the designer focusNearButton sits on the right column and focusFarButton on the left,
		/// opposite to the order of these handlers; the wiring is by event, not position.
		/// </summary>
		private void OnFocusNear(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.FocusNear, true);
		}

		private void OnFocusFar(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.FocusFar, true);
		}

		private void OnFocusSpeedUp(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.FocusSpeedUp, true);
		}

		private void OnFocusSpeedDown(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.FocusSpeedDown, true);
		}

		/// <summary>
		/// irisOpenButton is on the right and irisCloseButton on the left of the pad, matching zoom
		/// in on the right and zoom out on the left.
		/// </summary>
		private void OnIrisOpen(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.IrisOpen, true);
		}

		private void OnIrisClose(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.IrisClose, true);
		}

		private void OnIrisSpeedUp(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.IrisSpeedUp, true);
		}

		private void OnIrisSpeedDown(Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				VideoControl.PTZ(PTZCommands.IrisSpeedDown, true);
		}

		/// <summary>
		/// Release handlers return early on any button other than left, mirroring the press guard
		/// so one left click always yields exactly one true and one false.
		/// </summary>
		private void OnPTZNWUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.UpLeft, false);
		}

		private void OnPTZNUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.Up, false);
		}

		private void OnPTZNEUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.UpRight, false);
		}

		private void OnPTZWUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.Left, false);
		}

		private void OnPTZEUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.Right, false);
		}

		private void OnPTZSWUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.DownLeft, false);
		}

		private void OnPTZSUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.Down, false);
		}

		private void OnPTZSEUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.DownRight, false);
		}

		/// <summary>
		/// Home is also released with false, so Home behaves as a held command like the directions
		/// rather than a single shot.
		/// </summary>
		private void OnHomeUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.Home, false);
		}

		/// <summary>
		/// Every release handler from here on repeats the command of its paired press handler;
		/// renaming or reusing a command in one of the pair must be done in both.
		/// </summary>
		private void OnPTZSpeedUpUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.SpeedUp, false);
		}

		private void OnPTZSpeedDownUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.SpeedDown, false);
		}

		private void OnZoomInUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.ZoomIn, false);
		}

		private void OnZoomOutUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.ZoomOut, false);
		}

		private void OnZoomSpeedUpUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.ZoomSpeedUp, false);
		}

		private void OnZoomSpeedDownUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.ZoomSpeedDown, false);
		}

		private void OnFocusNearUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.FocusNear, false);
		}

		private void OnFocusFarUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.FocusFar, false);
		}

		private void OnFocusSpeedUpUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.FocusSpeedUp, false);
		}

		private void OnFocusSpeedDownUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.FocusSpeedDown, false);
		}

		private void OnIrisOpenUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.IrisOpen, false);
		}

		private void OnIrisCloseUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.IrisClose, false);
		}

		private void OnIrisSpeedUpUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.IrisSpeedUp, false);
		}

		private void OnIrisSpeedDownUp(Object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			VideoControl.PTZ(PTZCommands.IrisSpeedDown, false);
		}

		/// <summary>
		/// The shown designer code sets components to null and never fills it, so here only
		/// base.Dispose does work; the null check keeps this safe if components are added later.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
