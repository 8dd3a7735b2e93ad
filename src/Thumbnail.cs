/*
 * Scales one image file into a new bitmap of the requested size and writes it to disk. The mode
 * sets the output size and, for Cut, a centred source rectangle with the target's ratio.
 * High-quality bicubic drawing then maps that rectangle onto the whole bitmap, and the output
 * extension chooses PNG or JPEG.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ChangeQuality
{
    public class Thumbnail
    {
        /// <summary>
        /// 生成缩略图
        /// </summary>
        /// <param name="originalImagePath">源图路径</param>
        /// <param name="thumbnailPath">缩略图保存路径，.png 保存为PNG，其余保存为JPEG</param>
        /// <param name="width">缩略图宽度</param>
        /// <param name="height">缩略图高度</param>
        /// <param name="mode">HW：指定高宽缩放（可能变形）；W：指定宽，高按比例；H：指定高，宽按比例；Cut：指定高宽裁减（不变形）</param>
        public void MakeThumbnail(string originalImagePath, string thumbnailPath, int width, int height, string mode)
        {
            using (Image originalImage = Image.FromFile(originalImagePath))
            {
                int towidth = width;
                int toheight = height;
                int x = 0;
                int y = 0;
                int ow = originalImage.Width;
                int oh = originalImage.Height;
                // Any mode other than W, H or Cut, HW included, keeps both given sizes and
                // stretches the whole source. Integer division truncates: a 400x200 source in W
                // mode at width 100 gets height 200*100/400 = 50.
                switch (mode)
                {
                    case "W":
                        toheight = originalImage.Height * width / originalImage.Width;
                        break;
                    case "H":
                        towidth = originalImage.Width * height / originalImage.Height;
                        break;
                    case "Cut":
                        // The largest centred part of the source that has the target's ratio.
                        if ((double)originalImage.Width / originalImage.Height > (double)towidth / toheight)
                        {
                            // When the source is wider than the target, the full height is kept
                            // and the width is trimmed. For 400x200 into 100x80, 2 > 1.25, so ow =
                            // 200*100/80 = 250 and x = (400-250)/2 = 75.
                            ow = originalImage.Height * towidth / toheight;
                            x = (originalImage.Width - ow) / 2;
                        }
                        else
                        {
                            // A 200x400 source into 100x80 gives oh = 200*80/100 = 160 and y =
                            // 120.
                            oh = originalImage.Width * toheight / towidth;
                            y = (originalImage.Height - oh) / 2;
                        }
                        break;
                }
                using (Bitmap bitmap = new Bitmap(towidth, toheight))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.Clear(Color.Transparent);
                        g.DrawImage(originalImage, new Rectangle(0, 0, towidth, toheight), new Rectangle(x, y, ow, oh), GraphicsUnit.Pixel);
                    }
                    // The extension is lowercased first, so .PNG also saves as PNG, and every
                    // other extension gets JPEG.
                    bitmap.Save(thumbnailPath, thumbnailPath.ToLower().EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg);
                }
            }
        }
    }
}
