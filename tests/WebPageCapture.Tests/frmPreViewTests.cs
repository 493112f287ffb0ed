/*
 * Checks frmPreView's toolbar edits on a 3x2 white image whose top-left pixel is red. Each
 * rotation or flip is identified by the new size and by where the red pixel lands. Also checks
 * undo, and that confirming publishes the edited image through the static Global_OldImage.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebPageCapture.Tests
{
    public class frmPreViewTests
    {
        /// <summary>
        /// 3x2 的白色图片，左上角像素标红
        /// </summary>
        private static Bitmap MarkedImage()
        {
            Bitmap img = new Bitmap(3, 2);
            using (Graphics g = Graphics.FromImage(img))
                g.Clear(Color.White);
            img.SetPixel(0, 0, Color.Red);
            return img;
        }

        private static void Press(frmPreView form, string text)
        {
            // Finds the button by its exact text; Single throws if no item or several items match,
            // so renaming a toolbar item breaks these tests.
            form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
        }

        private static void AssertMarked(Image image, int width, int height, int x, int y)
        {
            Bitmap bmp = (Bitmap)image;
            Assert.Equal(new Size(width, height), bmp.Size);
            // ARGB values are compared because Color equality also compares names, and GetPixel
            // returns an unnamed colour rather than Color.Red.
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(x, y).ToArgb());
        }

        private static Image Shown(frmPreView form)
        {
            return form.Controls.OfType<PictureBox>().Single().Image;
        }

        /// <summary>
        /// Clockwise on 3x2 gives 2x3, with pixel (x,y) moving to (1-y, x), so (0,0) lands at
        /// (1,0). Counter-clockwise sends it to (y, 2-x) = (0,2). The horizontal and vertical flips
        /// give (2,0) and (0,1).
        /// </summary>
        [Theory]
        [InlineData("顺时针旋转", 2, 3, 1, 0)]
        [InlineData("逆时针旋转", 2, 3, 0, 2)]
        [InlineData("水平翻转", 3, 2, 2, 0)]
        [InlineData("垂直翻转", 3, 2, 0, 1)]
        public void Button_RotatesOrFlipsThePreview(string button, int width, int height, int x, int y)
        {
            using (frmPreView form = new frmPreView(MarkedImage()))
            {
                Press(form, button);
                AssertMarked(Shown(form), width, height, x, y);
            }
        }

        [Fact]
        public void Cancel_BringsBackTheOriginal()
        {
            using (frmPreView form = new frmPreView(MarkedImage()))
            {
                Press(form, "顺时针旋转");
                Press(form, "撤消所有修改");
                AssertMarked(Shown(form), 3, 2, 0, 0);
            }
        }

        [Fact]
        public void Submit_PutsTheEditedImageIntoGlobalOldImage()
        {
            using (frmPreView form = new frmPreView(MarkedImage()))
            {
                Press(form, "水平翻转");
                Press(form, "确认所有编辑");
                AssertMarked(frmPreView.Global_OldImage, 3, 2, 2, 0);
                Assert.NotSame(frmPreView.Global_OldImage, Shown(form));
            }
        }
    }
}
