using System;
using System.Windows.Forms;
using System.IO;

namespace LibertyTicket_Distro_ROM_Editor
{
    public partial class frm_Main : Form
    {
        public static MemoryStream ms;          // The whole ROM, read and written by the editors
        public UInt32 arm7Offset;               // ROM offset of the ARM7 binary, read by frm_Image

        public frm_Main()
        {
            InitializeComponent();
        }

        public void openRom(String fileName)
        {
            ms = new MemoryStream(File.ReadAllBytes(fileName));
            BinaryReader br = new BinaryReader(ms);
            // Offset 0x30 in the header holds a little-endian UInt32: the ARM7 binary's offset.
            br.BaseStream.Position = 0x30;
            arm7Offset = br.ReadUInt32();

            b_EditHeader.Enabled = true;
            b_EditImage.Enabled = true;
            b_SaveRom.Enabled = true;
        }

        public void saveRom(String fileName)
        {
            File.WriteAllBytes(fileName, ms.ToArray());
        }

        private void b_OpenRom_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                openRom(openFileDialog1.FileName);
        }

        private void b_EditHeader_Click(object sender, EventArgs e)
        {
            using (frm_Header f = new frm_Header())
                f.ShowDialog(this);
        }

        private void b_EditImage_Click(object sender, EventArgs e)
        {
            // frm_Image reads arm7Offset through its Owner
            using (frm_Image f = new frm_Image())
                f.ShowDialog(this);
        }

        private void b_SaveRom_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                saveRom(saveFileDialog1.FileName);
        }
    }
}
