/*
 * Batch-processes folders of images in three tabbed workflows: re-encoding JPEG and PNG files at a
 * chosen quality, passing them to Thumbnail.MakeThumbnail with a size and mode, and writing copies
 * of images limited to 1920 pixels wide. Each Submit handler checks its text boxes, disables its
 * button and calls a recursive worker. The worker walks the source tree, mirrors each file's path
 * under the target root, and then the handler shows a summary. The workers share the AllCount and
 * ImageCount counters and the listError and strError buffers as form fields, so each handler
 * resets them before starting. The crop workflow can chain into the quality worker for a second
 * pass into a sibling folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ChangeQuality
{
    public partial class Form1 : Form
    { List<string> listError = new List<string>();
        /// <summary>
        /// strError collects the failed paths of the web tab as one text block. listError above
        /// collects failed paths of the quality worker for the quality and crop summaries. Both
        /// keep their contents between runs until a handler resets them.
        /// </summary>
        string strError = "";              
        public Form1()
        {
            InitializeComponent();
            // Setting SelectedItem raises SelectedIndexChanged, whose handler enables both size
            // boxes for this mode; the string must equal one of the items added in
            // InitializeComponent exactly.
            ddlCutType.SelectedItem = "指定高宽裁减（不变形）";
            // Keeps the label matching trackBar1's starting value of 72 until the first Scroll
            // event.
            lblTxt.Text = "质量：72";
        }        
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // The slider runs from 0 to 100, and this same value is read again as the encoder
            // quality when saving.
            lblTxt.Text = "质量：" + trackBar1.Value;
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // A fresh dialog is created on each click; the source pickers hide the New Folder
            // button while the target pickers show it.
            fbd.ShowNewFolderButton = false;
            if (DialogResult.OK == fbd.ShowDialog())
            {
                txtFrom.Text = fbd.SelectedPath;
            }
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = true;
            if (DialogResult.OK == fbd.ShowDialog())
            {
                txtTo.Text = fbd.SelectedPath;
            }
        }

        private void folderBrowserDialog1_HelpRequest(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// AllCount is the total reported in each summary and is shared by all three tabs;
        /// ImageCount is used only by the web tab as the progress denominator.
        /// </summary>
        int AllCount = 0;
        int ImageCount = 0;
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The recursive worker only appends to these fields, so they must be cleared before
            // each run or totals from the previous run would carry over.
            AllCount = 0;
            listError = new List<string>();
            if (string.IsNullOrWhiteSpace(txtFrom.Text.Trim()))
            {                
                MessageBox.Show("请选择需要压缩的图片文件夹目录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtTo.Text.Trim()))
            {
                MessageBox.Show("请选择用来保存压缩后的图片文件夹目录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only the source must exist; the target root and its subfolders are created on demand
            // by ChangImageQuality.
            if (!Directory.Exists(txtFrom.Text.Trim()))
            {
                txtFrom.Select();
                txtFrom.Focus();
                MessageBox.Show("压缩的图片文件夹目录不存在,请检查!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The work runs synchronously inside this click handler, so the form does not respond
            // until the recursion returns.
            btnSubmit.Text = "图片压缩中,请稍后...";
            btnSubmit.Enabled = false;
            string dirPath = txtFrom.Text.Trim();
            string toFloder = txtTo.Text.Trim();
            try
            {
                // The source root is passed twice: as the folder to scan and as the fixed prefix
                // that later path replacements swap for the target root.
                ChangImageQuality(dirPath, dirPath, toFloder);
            }
            catch (Exception ex)
            {
                // An exception escaping the worker stops the walk, yet the summary below still
                // appears, counting every file listed in the folders reached so far.
                MessageBox.Show("压缩过程出现异常:" + ex.Message + "!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            string errCount = "";
            if (listError.Count > 0)
            {
                errCount = "\r\n以下图片文件处理出错了,合计"+listError.Count+"张\r\n";
                foreach (string a in listError)
                {
                    errCount += a + "\r\n";
                }
            }
            // AllCount counts files selected for processing, including ones that later failed, so
            // a failed file appears both in the total and in the list.
            MessageBox.Show("恭喜:图片已经压缩完毕,共压缩图片:" + AllCount + "张!"+ errCount, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            btnSubmit.Text = "开始压缩文件";
            btnSubmit.Enabled = true;
        }
        /// <summary>
        /// Processes one folder and then recurses into each subfolder with the same two roots, so
        /// every target path derives from the top-level source and target; only dirPath changes per
        /// level.
        /// </summary>
        private void ChangImageQuality(string dirPath, string fromFloder, string toFloder)
        {
            List<string> fileList = new List<string>();
            // Each pattern is searched separately and the results are concatenated, so all jpg
            // files of a folder come first, then png, then jpeg.
            string files = "*.jpg|*.png|*.jpeg";
            for (int i = 0; i < files.Split('|').Length; i++)
            {
                string[] img = Directory.GetFiles(dirPath, files.Split('|')[i]);
                for (int j = 0; j < img.Length; j++)
                {
                    // With checkBox2 on the first tab ticked, only files over 150 * 1024 = 153,600
                    // bytes are queued; the same box also enables the width rules below, even when
                    // the crop tab calls this worker.
                    if (checkBox2.Checked)
                    {
                        if (new FileInfo(img[j]).Length > 150 * 1024)
                        {
                            fileList.Add(img[j]);
                        }
                    }
                    else
                    {
                        fileList.Add(img[j]);
                    }
                }
            }
            string[] fileArray = fileList.ToArray();
            // Added per folder before any file is processed, so the total includes files that
            // later fail.
            AllCount += fileArray.Count();
            for (int i = 0; i < fileArray.Count(); i++)
            {
                // The target directory comes from a plain text replace of the source root by the
                // target root, then cut at the last path separator; the replace hits every occurrence
                // of the root text in the path, not only the leading one.
                string toFloder2 = fileArray[i].Replace(fromFloder, toFloder).Substring(0, fileArray[i].Replace(fromFloder, toFloder).LastIndexOf(Path.DirectorySeparatorChar));
                if (!Directory.Exists(toFloder2))
                {
                    Directory.CreateDirectory(toFloder2);
                }
               
                // The image is loaded inside the try, so a damaged file is recorded like any other
                // failure; the stream stays open while the image is used and both are disposed below.
                FileStream imgStream = null;
                Image imgFile = null;
                try {
                    imgStream = new FileStream(fileArray[i], FileMode.Open, FileAccess.Read, FileShare.Read);
                    imgFile = Bitmap.FromStream(imgStream);
                    // Rules are tried in order: wider than 1920 goes to MakeThumbnail with width
                    // 1920, height 0 and mode W. Wider than 1440 and over 300 KB, or wider than
                    // 1024 and over 200 KB, is saved at 80% of the slider. Example: slider 72
                    // gives 72 * 0.8 = 57.6, which Convert.ToInt32 rounds to 58.
                    if (checkBox2.Checked)
                    {
                        if (imgFile.Width > 1920)
                        {
                            Thumbnail thumbnail = new Thumbnail();
                            thumbnail.MakeThumbnail(fileArray[i], fileArray[i].Replace(fromFloder, toFloder), 1920, 0, "W");
                            fileArray[i] = fileArray[i].Replace(fromFloder, toFloder);
                        }
                        else if (imgFile.Width > 1440 && new FileInfo(fileArray[i]).Length > 300 * 1024)
                        {
                            SaveJpegQualityCodecsInfo(imgFile, fileArray[i].Replace(fromFloder, toFloder), Convert.ToInt32(trackBar1.Value * 0.8));
                        }
                        else if (imgFile.Width > 1024 && new FileInfo(fileArray[i]).Length > 200 * 1024)
                        {
                            SaveJpegQualityCodecsInfo(imgFile, fileArray[i].Replace(fromFloder, toFloder), Convert.ToInt32(trackBar1.Value * 0.8));
                        }
                        else if (new FileInfo(fileArray[i]).Length > 150 * 1024)
                        {
                            // When checkBox2 is ticked the listing has already dropped files of
                            // 153,600 bytes or less, so this test passes for each file that
                            // reaches it.
                            SaveJpegQualityCodecsInfo(imgFile, fileArray[i].Replace(fromFloder, toFloder), trackBar1.Value);
                        }
                    }
                    else
                    {
                        // Without the filter every listed file is re-encoded at the slider value,
                        // whatever its size or width.
                        SaveJpegQualityCodecsInfo(imgFile, fileArray[i].Replace(fromFloder, toFloder), trackBar1.Value);
                    }
                }
                catch (Exception)
                {
                    // The failure is recorded and the loop moves on to the next file; the target
                    // folder created above stays in place.
                    listError.Add(fileArray[i]);                    
                }finally{
                    if (imgFile != null) imgFile.Dispose();
                    if (imgStream != null) imgStream.Dispose();
                }
                
            }
            // Subfolders are walked after all files of this folder, depth first.
            string[] dir = Directory.GetDirectories(dirPath);
            for (int i = 0; i < dir.Length; i++)
            {
                ChangImageQuality(dir[i], fromFloder, toFloder);
            }
        }
        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="originalImage">image对象</param>
        /// <param name="path">文件保存位置</param>
        /// <param name="quality">保存质量 0至100</param>
        private bool SaveJpegQualityCodecsInfo(System.Drawing.Image originalImage, string path, int quality)
        {
            EncoderParameters ep = new EncoderParameters(1);
            // The slider value goes into the Quality parameter, which the JPEG encoder reads on a
            // 0 to 100 scale.
            ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
            // The encoder is chosen by a Contains test on the lowercased path, so a path holding
            // .png anywhere, even in a folder name, gets the PNG encoder and every other path the
            // JPEG one; SingleOrDefault throws if two installed encoders report the same MIME
            // type.
            var targetImageCodecInfo = ImageCodecInfo.GetImageEncoders().SingleOrDefault(s => s.MimeType == "image/" + (path.ToLower().Contains(".png") ? "png" : "jpeg"));

            if (targetImageCodecInfo == null)
            {
                // Nothing is written when no encoder matches; every caller in this file ignores
                // the result, so such a file is neither saved nor listed as an error.
                return false;
            }

            originalImage.Save(path, targetImageCodecInfo, ep);

            return true;
        }

        private void btnSubmitSLT_Click(object sender, EventArgs e)
        {
            // listError is not cleared here, only in the second-pass branch below, so the summary
            // lists errors from that pass alone.
            AllCount = 0;
            // Both boxes are required and later parsed with Convert.ToInt32 even when the chosen
            // mode disables one of them, so a disabled box must still hold a number.
            if (string.IsNullOrWhiteSpace(txtWidth.Text.Trim()))
            {
                txtWidth.Focus();
                MessageBox.Show("请输入目标宽度!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtHeight.Text.Trim()))
            {
                txtHeight.Focus();
                MessageBox.Show("请输入目标高度!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(ddlCutType.SelectedItem.ToString().Trim()))
            {
                MessageBox.Show("请选择裁剪方式!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string modeName = ddlCutType.SelectedItem.ToString();
            // Maps the display text to the code kept in the mode property, which CutImageSize
            // passes on; text matching no case leaves the previous mode unchanged.
            switch (modeName)
            {
                case "指定高宽缩放（可能变形）":
                    mode = "HW";
                    break;
                case "指定宽，高按比例":
                    mode = "W";
                    break;
                case "指定高，宽按比例":
                    mode = "H";
                    break;
                case "指定高宽裁减（不变形）":
                    mode = "Cut";
                    break;
            }
            if (string.IsNullOrWhiteSpace(txtFromSLT.Text.Trim()))
            {
                MessageBox.Show("请选择需要裁剪的图片文件夹目录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtToSLT.Text.Trim()))
            {
                MessageBox.Show("请选择用来保存裁剪后的图片文件夹目录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!Directory.Exists(txtFromSLT.Text.Trim()))
            {
                txtFromSLT.Select();
                txtFromSLT.Focus();
                MessageBox.Show("需要裁剪的图片文件夹目录不存在,请检查!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            btnSubmitSLT.Text = "图片裁剪中,请稍后...";
            btnSubmitSLT.Enabled = false;
            string dirPath = txtFromSLT.Text.Trim();
            string toFloder = txtToSLT.Text.Trim();
            try
            {
                // A non-numeric width or height, or any exception from MakeThumbnail, lands in
                // this catch and ends the walk, since CutImageSize catches nothing per file.
                CutImageSize(dirPath, dirPath, toFloder);
            }
            catch (Exception ex)
            {
                MessageBox.Show("裁剪过程出现异常:" + ex.Message + "!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            string errCount = "";
            // checkBox1 runs the quality worker over the freshly written target into a sibling
            // folder, e.g. target D:\out\thumbs gives D:\out\SecondaryCompression; that pass obeys
            // checkBox2 and the slider on the first tab.
            if (checkBox1.Checked)
            {
                listError = new List<string>();
                // TrimEnd removes trailing separators first so LastIndexOf finds the parent
                // separator rather than a trailing one.
                string newToFloder =toFloder.TrimEnd(Path.DirectorySeparatorChar).Substring(0,toFloder.TrimEnd(Path.DirectorySeparatorChar).LastIndexOf(Path.DirectorySeparatorChar))+ Path.DirectorySeparatorChar + "SecondaryCompression";
                if (!Directory.Exists(newToFloder))
                {
                    Directory.CreateDirectory(newToFloder);
                }
                // The second pass counts into AllCount too; the summary keeps the cropped count.
                int cutCount = AllCount;
                // The crop target is both the folder to scan and the prefix replaced by the new
                // folder.
                ChangImageQuality(toFloder, toFloder, newToFloder);
                AllCount = cutCount;
                if (listError.Count > 0)
                {
                    errCount = "\r\n以下图片文件处理出错了,合计" + listError.Count + "张\r\n";
                    foreach (string a in listError)
                    {
                        errCount += a + "\r\n";
                    }
                }
            }
            MessageBox.Show("恭喜:图片已经裁剪完毕,共裁剪图片:" + AllCount + "张!" + errCount, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            btnSubmitSLT.Text = "开始裁剪文件";
            btnSubmitSLT.Enabled = true;
        }
        /// <summary>
        /// Walks the tree like ChangImageQuality but with no size filter and no per-file error
        /// handling: every jpg, png and jpeg file goes to MakeThumbnail with the width, height and
        /// mode from the form.
        /// </summary>
        private void CutImageSize(string dirPath, string fromFloder, string toFloder)
        {
            List<string> fileList = new List<string>();
            string files = "*.jpg|*.png|*.jpeg";
            for (int i = 0; i < files.Split('|').Length; i++)
            {
                string[] img = Directory.GetFiles(dirPath, files.Split('|')[i]);
                for (int j = 0; j < img.Length; j++)
                {
                    fileList.Add(img[j]);
                }
            }
            string[] fileArray = fileList.ToArray();
            AllCount += fileArray.Count();
            for (int i = 0; i < fileArray.Count(); i++)
            {
                string toFloder2 = fileArray[i].Replace(fromFloder, toFloder).Substring(0, fileArray[i].Replace(fromFloder, toFloder).LastIndexOf(Path.DirectorySeparatorChar));
                if (!Directory.Exists(toFloder2))
                {
                    Directory.CreateDirectory(toFloder2);
                }
                // Width and height text is parsed once per file, so a value Convert.ToInt32
                // rejects fails on the first file found.
                new Thumbnail().MakeThumbnail(fileArray[i], fileArray[i].Replace(fromFloder, toFloder), Convert.ToInt32(txtWidth.Text.Trim()), Convert.ToInt32(txtHeight.Text.Trim()), mode);
            }
            string[] dir = Directory.GetDirectories(dirPath);
            for (int i = 0; i < dir.Length; i++)
            {
                CutImageSize(dir[i], fromFloder, toFloder);
            }
        }
        private void btnFromSLT_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = false;
            if (DialogResult.OK == fbd.ShowDialog())
            {
                txtFromSLT.Text = fbd.SelectedPath;
            }
        }

        private void btnToSLT_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = true;
            if (DialogResult.OK == fbd.ShowDialog())
            {
                txtToSLT.Text = fbd.SelectedPath;
            }
        }
        /// <summary>
        /// Holds the code set in btnSubmitSLT_Click; it is null until the first crop run, and
        /// CutImageSize is its only reader.
        /// </summary>
        public string mode { get; set; }
        /// <summary>
        /// Only toggles which size box is editable; the mode code itself is assigned when the crop
        /// starts.
        /// </summary>
        private void ddlCutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string modeName = ddlCutType.SelectedItem.ToString();
            switch (modeName)
            {
                case "指定高宽缩放（可能变形）":
                    txtWidth.Enabled = true;
                    txtHeight.Enabled = true;
                    break;
                case "指定宽，高按比例":
                    txtWidth.Enabled = true;
                    txtHeight.Enabled = false;
                    break;
                case "指定高，宽按比例":
                    txtWidth.Enabled = false;
                    txtHeight.Enabled = true;
                    break;
                case "指定高宽裁减（不变形）":
                    txtWidth.Enabled = true;
                    txtHeight.Enabled = true;
                    break;
            }
        }

        private void btnWebSubmit_Click(object sender, EventArgs e)
        {
            AllCount = 0;
            // listError is reset too, but this tab reports its failures through strError;
            // ImageCount must start at zero for the progress text.
            listError = new List<string>();strError="";ImageCount = 0;
            if (string.IsNullOrWhiteSpace(txtWebFrom.Text.Trim()))
            {
                MessageBox.Show("请选择需要压缩的图片文件夹目录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtWebTo.Text.Trim()))
            {
                MessageBox.Show("请选择用来保存压缩后的图片文件夹目录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!Directory.Exists(txtWebFrom.Text.Trim()))
            {
                txtWebFrom.Select();
                txtWebFrom.Focus();
                MessageBox.Show("压缩的图片文件夹目录不存在,请检查!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The web tab creates its target root up front; subfolders are created as QualityImage
            // reaches them.
            if (!Directory.Exists(txtWebTo.Text.Trim()))
            {
                Directory.CreateDirectory(txtWebTo.Text.Trim());
            }
            btnWebSubmit.Text = "图片压缩中,请稍后...";
            btnWebSubmit.Enabled = false;
            string dirPath = txtWebFrom.Text.Trim();
            string toFloder = txtWebTo.Text.Trim();
            try
            {
                // Unlike the other workers, QualityImage takes only the current source and target
                // pair and derives both again at each level.
                QualityImage(dirPath, toFloder);
            }
            catch (Exception ex)
            {
                MessageBox.Show("压缩过程出现异常:" + ex.Message + "!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // AllCount here counts every file visited, whether an image or not and whether it
            // failed or not.
            MessageBox.Show("恭喜:图片已经压缩完毕,共压缩图片:" + AllCount + "张!" + strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            btnWebSubmit.Text = "开始压缩文件";
            btnWebSubmit.Enabled = true;
        }
        /// <summary>
        /// Handles one folder: adds all its files to ImageCount, writes resized copies of eligible
        /// images to the matching target folder, then recurses with each subfolder and its mapped
        /// target.
        /// </summary>
        private void QualityImage(string fromFloder, string toFloder)
        {
            string[] img = Directory.GetFiles(fromFloder);
            // ImageCount grows as each folder is reached, so the progress denominator covers only
            // the folders visited so far.
            ImageCount += img.Count();
            int maxWidth = 0, maxHeight = 0;            
            for (int i = 0; i < img.Length; i++)
            {
                // The target folder is created inside the loop, so a source folder with no files
                // produces no target folder.
                if (!Directory.Exists(toFloder.Trim()))
                {
                    Directory.CreateDirectory(toFloder.Trim());
                }
                // .jpg and .jpeg always qualify and .png only when chkPng is ticked, compared
                // case-insensitively; any other file is counted but not copied.
                if (Path.GetExtension(img[i]).ToLower() == ".jpg" || Path.GetExtension(img[i]).ToLower() == ".jpeg" || (Path.GetExtension(img[i]).ToLower() == ".png" && chkPng.Checked))
                {
                    Bitmap bitmapImage = null, newImage = null;
                    try
                    {
                        bitmapImage = new Bitmap(img[i]);
                        // Images up to 1920 wide keep their size; wider ones get width 1920 and an
                        // integer-divided height, e.g. 4000 x 3000 gives 1920 * 3000 / 4000 =
                        // 1440, and 2500 x 1667 gives 3200640 / 2500 = 1280 after truncation.
                        if (bitmapImage.Width <= 1920)
                        {
                            maxWidth = bitmapImage.Width;
                            maxHeight = bitmapImage.Height;
                        }
                        else
                        {
                            maxWidth = 1920;
                            maxHeight = 1920 * bitmapImage.Height / bitmapImage.Width;
                        }
                        // Drawing into a new Bitmap allows the source to be disposed before
                        // saving, which releases the lock Bitmap(string) holds on the source file.
                        newImage = new Bitmap(bitmapImage, maxWidth, maxHeight);                        
                        bitmapImage.Dispose();
                        if (Path.GetExtension(img[i]).ToLower() == ".png")
                        {
                            newImage.Save(img[i].Replace(fromFloder, toFloder), ImageFormat.Png);
                        }
                        else
                        {
                            // Saved with the default JPEG encoder settings, so the slider quality
                            // has no effect on this tab.
                            newImage.Save(img[i].Replace(fromFloder, toFloder), ImageFormat.Jpeg);
                        }
                        newImage.Dispose();
                        AllCount += 1;
                        // Progress appears on the button as processed over seen, e.g. 12/40.
                        btnWebSubmit.Text = AllCount + "/" + ImageCount;
                    }
                    catch (Exception)
                    {
                        // Releases whichever bitmaps were created before the failure; the file
                        // still counts toward AllCount so the progress total stays consistent.
                        if (bitmapImage != null) bitmapImage.Dispose();
                        if (newImage != null) newImage.Dispose();
                        strError += img[i]+"\r\n";
                        AllCount += 1;
                        continue;
                    }
                }else
                    AllCount += 1;
            }
            string[] dir = Directory.GetDirectories(fromFloder);
            for (int i = 0; i < dir.Length; i++)
            {
                // The subfolder's target replaces the current source folder with the current
                // target, e.g. D:\src\a under D:\src and E:\dst becomes E:\dst\a, and the next
                // level uses that pair.
                QualityImage(dir[i], dir[i].Replace(fromFloder, toFloder));
            }
        }

        private void btnWebFrom_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = false;
            if (DialogResult.OK == fbd.ShowDialog())
            {
                txtWebFrom.Text = fbd.SelectedPath;
            }
        }

        private void btnWebTo_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = true;
            if (DialogResult.OK == fbd.ShowDialog())
            {
                txtWebTo.Text = fbd.SelectedPath;
            }
        }
        
    }
}
