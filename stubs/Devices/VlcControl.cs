// Stand-in for Vlc.DotNet.Forms.VlcControl (the camera's video renderer), which no registry serves
// here. It plays nothing: Play() marks the control as playing the media set by SetMedia, the control
// shows that address, and TakeSnapshot writes a PNG of what the control shows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Vlc.DotNet.Forms
{
    public class VlcControl : Control, ISupportInitialize
    {
        private Uri media;

        public int Spu { get; set; }
        public DirectoryInfo VlcLibDirectory { get; set; }
        public string[] VlcMediaplayerOptions { get; set; }
        public AudioManagement Audio { get; } = new AudioManagement();
        public VideoManagement Video { get; } = new VideoManagement();
        public bool IsPlaying { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SetMedia(Uri uri, params string[] options)
        {
            media = uri;
        }

        /// <summary>
        /// Nothing plays, unlike the real control; IsPlaying only turns true when SetMedia gave a
        /// URI.
        /// </summary>
        public void Play()
        {
            IsPlaying = media != null;
            Invalidate();
        }

        public void Stop()
        {
            IsPlaying = false;
            Invalidate();
        }

        /// <summary>
        /// Saves the control's own drawn text as a PNG instead of a captured video frame.
        /// </summary>
        public void TakeSnapshot(string path, uint width, uint height)
        {
            using (var bitmap = new Bitmap((int)width, (int)height))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.ScaleTransform((float)width / Math.Max(1, Width), (float)height / Math.Max(1, Height));
                Draw(graphics);
                bitmap.Save(path, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
        }

        private void Draw(Graphics graphics)
        {
            graphics.Clear(BackColor);
            var text = IsPlaying ? media + Environment.NewLine + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : Text;
            TextRenderer.DrawText(graphics, text, Font, new Rectangle(0, 0, Width, Height), Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class AudioManagement
    {
        public bool IsMute { get; set; }
        public int Volume { get; set; }
    }

    public class VideoManagement
    {
        public string AspectRatio { get; set; }
    }
}
