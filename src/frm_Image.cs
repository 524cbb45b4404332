/*
 * Shows and replaces a 256×192 image stored in the stream shared through frm_Main. On load, 98304
 * bytes are read at an offset taken from the owner's arm7Offset and decoded into the preview.
 * Opening a file scales it to fit, centres it on white and previews it. Validating encodes the
 * preview back to 16-bit words and writes them at that same offset. Owner must be a frm_Main,
 * since Load and Validate both cast it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace LibertyTicket_Distro_ROM_Editor
{
    public partial class frm_Image : Form
    {
        public frm_Image()
        {
            InitializeComponent();
        }

        private byte[] convert32bppTo16bpp(Bitmap img)
        {
            // 98304 bytes is 256 × 192 pixels at two bytes each.
            byte[] arr = new byte[98304];

            // Inversion des composantes rouge et bleue
            for (int i = 0; i < img.Height; i++)
            {
                for (int j = 0; j < img.Width; j++)
                {
                    Color c = img.GetPixel(j, i);
                    // This writes the swapped colour back into img, so the bitmap passed in, which
                    // is the preview image, has its red and blue altered.
                    img.SetPixel(j, i, Color.FromArgb(255, c.B, c.G, c.R));

                    // The swapped pixel packed as 1555 with alpha set: its red (c.B) in bits
                    // 10–14, green in 5–9, its blue (c.R) in 0–4. Rows are 512 bytes, no padding.
                    int word = 0x8000 | (c.B >> 3) << 10 | (c.G >> 3) << 5 | (c.R >> 3);
                    // Pixel (j=3, i=1) at width 256 lands at bytes 518 and 519, low byte first.
                    arr[2 * (i * img.Width + j)] = (byte)(word & 255);
                    arr[2 * (i * img.Width + j) + 1] = (byte)(word >> 8);
                }
            }

            return arr;
        }

        private Bitmap convert16bppTo32bpp(byte[] data)
        {
            Bitmap bm = new Bitmap(256, 192);

            // Inversion des composantes rouge et bleue
            for (int i = 0; i < bm.Height; i++)
            {
                for (int j = 0; j < bm.Width; j++)
                {
                    // Each little-endian word read as 1555: bits 10–14 red, 5–9 green, 0–4 blue.
                    int word = data[2 * (i * bm.Width + j)] | data[2 * (i * bm.Width + j) + 1] << 8;
                    Color c = Color.FromArgb(expand5To8(word >> 10), expand5To8(word >> 5), expand5To8(word));
                    // The swap puts bits 0–4 in red and bits 10–14 in blue, mirroring the encoder
                    // so a pixel's colours return to their original channels.
                    bm.SetPixel(j, i, Color.FromArgb(255, c.B, c.G, c.R));
                }
            }

            return bm;
        }

        // A 5-bit value widened to 8 bits, the low bits repeating the high ones (31 gives 255).
        private static int expand5To8(int v)
        {
            v &= 31;
            // For example, 16 gives 128 | 4 = 132.
            return (v << 3) | (v >> 2);
        }

        private void frm_Image_Load(object sender, EventArgs e)
        {
            frm_Main owner = (frm_Main)Owner;

            byte[] data = new byte[98304];

            // Position is set before each read because the stream is shared with the main form.
            frm_Main.ms.Position = 156568 + owner.arm7Offset;
            frm_Main.ms.Read(data, 0, data.Length);

            pb_Preview.Image = convert16bppTo32bpp(data);
        }

        private void b_OpenImg_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Chargement et conversion de l'image
                    Bitmap image = new Bitmap(openFileDialog1.FileName);
                    // A 100×50 file gives scale min(2.56, 3.84) = 2.56, hence 256×128, centred at
                    // y = 32.
                    double scale = Math.Min(((double)256) / image.Width, (double)192 / image.Height);
                    int width = (int)(image.Width * scale);
                    int height = (int)(image.Height * scale);

                    Bitmap bmp = new Bitmap(image.GetThumbnailImage(width, height, null, IntPtr.Zero));
                    Bitmap target = new Bitmap(256, 192);

                    int x = (256 - width) / 2;
                    int y = (192 - height) / 2;

                    Graphics g = Graphics.FromImage(target);

                    // The white fill shows in the margins left around an image whose aspect
                    // differs from 4:3.
                    g.Clear(Color.White);
                    g.DrawImage(bmp, new Point(x, y));
                    pb_Preview.Image = target;

                    image.Dispose();
                    bmp.Dispose();
                    g.Dispose();
                }
                catch (Exception)
                {
                    // Any failure to load or scale lands here, and the previous preview stays.
                    MessageBox.Show("Ce n’est pas une image valide.", "Erreur\u00A0: image invalide", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void b_Validate_Click(object sender, EventArgs e)
        {
            frm_Main owner = (frm_Main)Owner;

            frm_Main.ms.Position = 156568 + owner.arm7Offset;

            // The preview is always 256×192 here, either decoded from the stream or the target
            // built on opening.
            byte[] tmp = convert32bppTo16bpp((Bitmap)pb_Preview.Image);

            frm_Main.ms.Write(tmp, 0, tmp.Length);
            Close();
        }

        private void b_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
