using IxbeRio.Properties;
using IxbeRio.Shared.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Resources = IxbeRio.Properties.Resources;

namespace IxbeRio.Capture
{
    public partial class CaptureForm : Form
    {
        private const int TotalFrames = 8;
        private System.Windows.Forms.Timer _animationTimer;
        private AnimationState _animationState;
        private ConfiguredDevice _captureDevice;
        /// <summary>
        /// May hold fewer than TotalFrames, because missing resources are skipped.
        /// </summary>
        private List<Bitmap> _animationFrames = new List<Bitmap>(TotalFrames);

        public CaptureForm()
        {
            InitializeComponent();

            // Loads embedded frames "IxbeRio.Assets.Capture.1.png" through ".8.png" in order.
            for (var i = 1; i <= TotalFrames; ++i)
            {
                var frameSource = $"IxbeRio.Assets.Capture.{i}.png";
                var stream = Assembly.GetCallingAssembly().GetManifestResourceStream(frameSource);
                if (stream != null)
                {
                    _animationFrames.Add(new Bitmap(stream));
                }
            }
        }

        public void SetCaptureDevice(ConfiguredDevice device)
        {
            _captureDevice = device;
            lblDeviceName.Text = _captureDevice.ToFriendlyString();
            lblDeviceModel.Text = _captureDevice.ToModelString();
        }

        private void BeginAnimation()
        {
            _animationState = new AnimationState();
            _animationState.CurrentFrame = 0;
            // A Windows Forms timer: a tick every 500 ms on the UI thread, which sets the image. It
            // is released with the form.
            _animationTimer = new System.Windows.Forms.Timer { Interval = 500 };
            _animationTimer.Tick += (sender, e) => AnimationTick(_animationState);
            Disposed += (sender, e) => _animationTimer.Dispose();
            _animationTimer.Start();
        }

        /// <summary>
        /// Cycles through the loaded frames, for example indices 0 to 7 and then back to 0 with
        /// eight frames, and shows none when no frame was loaded. Ticks come one at a time on the
        /// UI thread.
        /// </summary>
        private void AnimationTick(object state)
        {
            if (_animationFrames.Count == 0)
                return;
            AnimationState animationState = (AnimationState)state;
            this.pbAnimation.Image = _animationFrames[animationState.CurrentFrame];
            animationState.CurrentFrame++;

            if (animationState.CurrentFrame >= _animationFrames.Count)
            {
                animationState.CurrentFrame = 0;
            }
        }

        private void CaptureForm_Load(object sender, EventArgs e)
        {
            BeginAnimation();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // CaptureManager polls this value to cancel the capture.
            DialogResult = DialogResult.Cancel;
        }

        private void CaptureForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The title-bar close and Alt+F4 are refused, leaving the Cancel button to stop a
            // capture.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        private class AnimationState
        {
            public int CurrentFrame { get; set; }
        }
    }
}
