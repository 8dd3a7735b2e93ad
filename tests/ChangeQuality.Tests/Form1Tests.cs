/*
 * xUnit tests that drive Form1 through reflection, reading its private controls and counters and
 * calling its private handlers by name. Each test gets a fresh instance, so it has its own form
 * and its own temp folder named by a new GUID, and Dispose removes both. Helper methods write
 * synthetic images: Noise makes large files that resist JPEG compression, and Bands makes colour
 * stripes whose centre can be checked after cropping. The tests then check output sizes, formats,
 * which files exist and the form's counters.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace ChangeQuality.Tests
{
    // Creating Form1 needs a display: run under Xvfb as the README says.
    public class Form1Tests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "cq-" + Guid.NewGuid().ToString("N"));
        readonly Form1 form = new Form1();

        public void Dispose()
        {
            form.Dispose();
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        /// <summary>
        /// Reads a non-public instance field of Form1. A misspelled name makes GetField return
        /// null, so this line throws NullReferenceException rather than a clear message.
        /// </summary>
        T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Call(string name, params object[] args)
        {
            // Exceptions thrown inside the invoked method reach the test wrapped in
            // TargetInvocationException.
            typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        string Dir(params string[] parts)
        {
            string path = Path.Combine(new[] { root }.Concat(parts).ToArray());
            // Creates every missing level of the path and leaves an existing folder as it is.
            Directory.CreateDirectory(path);
            return path;
        }

        // Random pixels, so that JPEG can't squeeze the file small.
        static void Noise(string path, int width, int height)
        {
            using (Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bmp.PixelFormat);
                // Stride covers each row including its padding, so the buffer fills the whole
                // locked area. Seeding with the width makes the noise repeatable.
                byte[] bytes = new byte[data.Stride * height];
                new Random(width).NextBytes(bytes);
                // Format32bppArgb stores bytes as B, G, R, A, so every fourth byte from index 3 is
                // alpha, and setting it to 255 keeps each pixel opaque.
                for (int i = 3; i < bytes.Length; i += 4) bytes[i] = 255;
                Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
                bmp.UnlockBits(data);
                bmp.Save(path, path.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg);
            }
        }

        // Three bands, red, green, blue, across a wide image or down a tall one.
        static void Bands(string path, int width, int height)
        {
            using (Bitmap bmp = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                bool across = width >= height;
                // The band width is truncated, so each rectangle is drawn 3 pixels wider to cover
                // the remainder. For width 400, bands start at 0, 133 and 266, and the last one
                // reaches 402, past the edge.
                int band = (across ? width : height) / 3;
                Color[] colors = { Color.Red, Color.Lime, Color.Blue };
                for (int i = 0; i < 3; i++)
                {
                    using (Brush brush = new SolidBrush(colors[i]))
                    {
                        g.FillRectangle(brush, across ? new Rectangle(i * band, 0, band + 3, height) : new Rectangle(0, i * band, width, band + 3));
                    }
                }
                bmp.Save(path, path.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg);
            }
        }

        static Size SizeOf(string path)
        {
            // Disposing releases the lock that Image.FromFile keeps on the file.
            using (Image img = Image.FromFile(path)) return img.Size;
        }

        [Fact]
        public void OpensAsTheProgramStartsIt()
        {
            Assert.Equal("质量：72", Get<Label>("lblTxt").Text);
            Assert.Equal("指定高宽裁减（不变形）", Get<ComboBox>("ddlCutType").SelectedItem);
            Assert.Equal(new[] { "压缩质量", "图片裁剪", "Web图片压缩" }, Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text));
            Assert.NotNull(form.Icon);
        }

        [Fact]
        public void SliderScrollUpdatesTheLabel()
        {
            TrackBar trackBar = Get<TrackBar>("trackBar1");
            trackBar.Value = 35;
            // Setting Value raises no Scroll event, so the test calls the protected OnScroll to
            // run the form's scroll handler.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(trackBar, new object[] { EventArgs.Empty });
            Assert.Equal("质量：35", Get<Label>("lblTxt").Text);
        }

        [Fact]
        public void CropModeEnablesTheSizeBoxes()
        {
            ComboBox combo = Get<ComboBox>("ddlCutType");
            TextBox width = Get<TextBox>("txtWidth"), height = Get<TextBox>("txtHeight");
            combo.SelectedItem = "指定宽，高按比例";
            Assert.True(width.Enabled);
            Assert.False(height.Enabled);
            combo.SelectedItem = "指定高，宽按比例";
            Assert.False(width.Enabled);
            Assert.True(height.Enabled);
            combo.SelectedItem = "指定高宽缩放（可能变形）";
            Assert.True(width.Enabled);
            Assert.True(height.Enabled);
        }

        [Fact]
        public void WebTabShrinksWideImagesAndCopiesPngOnlyWhenTicked()
        {
            string from = Dir("web");
            Bands(Path.Combine(from, "wide.jpg"), 3000, 900);
            Bands(Path.Combine(from, "narrow.jpg"), 800, 600);
            Bands(Path.Combine(from, "logo.png"), 300, 200);
            File.WriteAllText(Path.Combine(from, "notes.txt"), "not an image");
            Bands(Path.Combine(Dir("web", "sub"), "deep.jpg"), 2400, 1000);

            string to = Path.Combine(root, "out");
            Call("QualityImage", from, to);
            // AllCount counts all five files, including the text file, the PNG and the file in the
            // subfolder. A 3000x900 image scales to width 1920 and height 900*1920/3000 = 576,
            // while an 800-wide image is under 1920 and is kept as it is.
            Assert.Equal(5, Get<int>("AllCount"));
            Assert.Equal(new Size(1920, 576), SizeOf(Path.Combine(to, "wide.jpg")));
            Assert.Equal(new Size(800, 600), SizeOf(Path.Combine(to, "narrow.jpg")));
            Assert.Equal(new Size(1920, 800), SizeOf(Path.Combine(to, "sub", "deep.jpg")));
            Assert.False(File.Exists(Path.Combine(to, "logo.png")));
            Assert.False(File.Exists(Path.Combine(to, "notes.txt")));

            // The PNG is copied at its own size only when chkPng is ticked.
            Get<CheckBox>("chkPng").Checked = true;
            string toPng = Path.Combine(root, "outPng");
            Call("QualityImage", from, toPng);
            Assert.Equal(new Size(300, 200), SizeOf(Path.Combine(toPng, "logo.png")));
        }

        [Fact]
        public void QualityTabWithThe150KbFilterSkipsSmallFilesAndShrinksWideOnes()
        {
            string from = Dir("q");
            Noise(Path.Combine(from, "wide.jpg"), 2400, 1200);
            Noise(Path.Combine(from, "small.jpg"), 100, 100);
            Noise(Path.Combine(Dir("q", "sub"), "big.jpg"), 1200, 1000);
            string to = Path.Combine(root, "out");

            Call("ChangImageQuality", from, from, to);
            // With the form's defaults, only the two noise files large enough to pass the 150 KB
            // filter are counted and written, and small.jpg is skipped. The 2400x1200 image
            // becomes 1920x960, while the 1200-wide one stays as it is.
            Assert.Equal(2, Get<int>("AllCount"));
            Assert.Equal(new Size(1920, 960), SizeOf(Path.Combine(to, "wide.jpg")));
            Assert.False(File.Exists(Path.Combine(to, "small.jpg")));
            Assert.Equal(new Size(1200, 1000), SizeOf(Path.Combine(to, "sub", "big.jpg")));
        }

        [Fact]
        public void QualityTabReencodesJpegAtTheSliderQualityAndKeepsPngPastADamagedFile()
        {
            string from = Dir("q");
            Noise(Path.Combine(from, "photo.jpg"), 400, 300);
            File.WriteAllText(Path.Combine(from, "broken.jpg"), "not an image");
            Noise(Path.Combine(Dir("q", "sub"), "icon.png"), 64, 64);
            // The filter is turned off so every file is handled, and quality 20 must give a
            // smaller JPEG than the source saved at the encoder's default. The unreadable file
            // must end up in listError without stopping the PNG in the subfolder.
            Get<CheckBox>("checkBox2").Checked = false;
            Get<TrackBar>("trackBar1").Value = 20;
            string to = Path.Combine(root, "out");

            Call("ChangImageQuality", from, from, to);
            Assert.True(new FileInfo(Path.Combine(to, "photo.jpg")).Length < new FileInfo(Path.Combine(from, "photo.jpg")).Length);
            using (Image png = Image.FromFile(Path.Combine(to, "sub", "icon.png")))
            {
                Assert.Equal(ImageFormat.Png, png.RawFormat);
            }
            Assert.Equal(new[] { Path.Combine(from, "broken.jpg") }, Get<System.Collections.Generic.List<string>>("listError"));
        }

        [Fact]
        public void CropTabGivesEachModesSizeAndCutKeepsTheCentre()
        {
            string from = Dir("c");
            Bands(Path.Combine(from, "wide.png"), 400, 200);
            Bands(Path.Combine(from, "tall.png"), 200, 400);
            Get<TextBox>("txtWidth").Text = "100";
            Get<TextBox>("txtHeight").Text = "80";
            var expected = new[]
            {
                new { Mode = "HW", Wide = new Size(100, 80), Tall = new Size(100, 80) },
                new { Mode = "W", Wide = new Size(100, 50), Tall = new Size(100, 200) },
                new { Mode = "H", Wide = new Size(160, 80), Tall = new Size(40, 80) },
                new { Mode = "Cut", Wide = new Size(100, 80), Tall = new Size(100, 80) },
            };
            foreach (var e in expected)
            {
                // The mode field is set directly before each CutImageSize call, and each mode gets
                // its own output folder so the results don't overwrite each other.
                form.mode = e.Mode;
                string to = Path.Combine(root, e.Mode);
                Call("CutImageSize", from, from, to);
                Assert.Equal(e.Wide, SizeOf(Path.Combine(to, "wide.png")));
                Assert.Equal(e.Tall, SizeOf(Path.Combine(to, "tall.png")));
            }
            foreach (string name in new[] { "wide.png", "tall.png" })
            {
                using (Bitmap cut = new Bitmap(Path.Combine(root, "Cut", name)))
                {
                    // The output centre (50, 40) must lie in the middle, lime band. For wide.png
                    // the Cut source rectangle starts at x 75 with width 250, so output x 50 maps
                    // to source x 200, inside the band from 133 to 266.
                    Assert.Equal(Color.Lime.ToArgb(), cut.GetPixel(50, 40).ToArgb());
                }
            }
        }

        [Fact]
        public void CropTabSecondPassLandsBesideTheTarget()
        {
            string from = Dir("c");
            Noise(Path.Combine(from, "photo.jpg"), 600, 400);
            Get<TextBox>("txtFromSLT").Text = from;
            Get<TextBox>("txtToSLT").Text = Path.Combine(root, "out", "thumbs");
            Get<CheckBox>("checkBox1").Checked = true;
            Get<CheckBox>("checkBox2").Checked = false;

            // The summary message box is a form of its own under Mono: close it so the handler returns.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) box.Close();
            };
            timer.Start();
            Call("btnSubmitSLT_Click", null, EventArgs.Empty);
            timer.Stop();

            // With checkBox1 on, the 600x400 photo must come out 420x315 both in the target folder
            // and in SecondaryCompression beside it, under the target's parent.
            Assert.Equal(new Size(420, 315), SizeOf(Path.Combine(root, "out", "thumbs", "photo.jpg")));
            Assert.Equal(new Size(420, 315), SizeOf(Path.Combine(root, "out", "SecondaryCompression", "photo.jpg")));
        }
    }
}
