/*
 * Edits the per-language text kept in a block of the ROM image held in frm_Main.ms. Loading reads
 * a 32-bit offset at byte 104, copies the 0x820-byte block that starts 0x20 past it into a private
 * stream, and shows one language's text. Switching language first saves the textbox into the
 * previous language's slot, then shows the new one. Validating saves the current text, writes the
 * block back to frm_Main.ms and stores a CRC-16 of it 0x2 past the offset; cancelling leaves
 * frm_Main.ms untouched.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace LibertyTicket_Distro_ROM_Editor
{
    public partial class frm_Header : Form
    {
        /// <summary>
        /// The load handler replaces this starting value with the one read from the ROM image.
        /// </summary>
        UInt32 romLogoAndTextOffset = 0x3C400;
        private const UInt32 ChecksumOffset = 0x2;
        private const UInt32 BlockStartOffset = 0x20;			// In bytes
        private const Int32 BlockSize = 0x820;
        /// <summary>
        /// Measured from romLogoAndTextOffset, so subtracting BlockStartOffset gives the position
        /// inside tempMs: language 2 starts at 0x100*2 + 0x240 - 0x20 = 0x420.
        /// </summary>
        private const UInt32 TextStartOffset = 0x240;
        /// <summary>
        /// 0x100 bytes per language, i.e. 128 two-byte characters.
        /// </summary>
        private const Int32 TextSize = 0x100;
        private UInt32 currentChar;
        private Int32 previousLangID = 0x2;
        /// <summary>
        /// Stays false during load, so the SelectedIndexChanged raised by setting the index there
        /// does not call saveText before tempMs exists.
        /// </summary>
        private bool formLoaded;
        private System.IO.MemoryStream tempMs;

        public frm_Header()
        {
            InitializeComponent();
        }

        private UInt32 getRomLogoAndTextOffset()
        {
            // BinaryReader reads little-endian, so bytes 104 to 107 form the offset with byte 104
            // lowest.
            BinaryReader br = new BinaryReader(frm_Main.ms);                                  // Create a reader to be able to read UInt32 data in frm_Main.ms
            br.BaseStream.Position = 104;
            return (br.ReadUInt32());
        }

        private void refreshData()
        {
            tempMs.Position = TextSize * cb_Lang.SelectedIndex + TextStartOffset - BlockStartOffset;
            tb_Text.Text = "";

            // Reads at most 128 units and stops at the first zero unit; a 0xA unit becomes CRLF
            // for the textbox.
            for (Int32 c = 0; c < 128; c++)
            {
                // Low byte first: bytes 0x41, 0x00 give 0x41, shown as 'A'.
                currentChar = Convert.ToUInt32(tempMs.ReadByte() + tempMs.ReadByte() * 256);     // Cast le résultat de la somme (2 octets) en UInt32
                if (currentChar == 0x0)
                    return;
                else if (currentChar == 0xA)
                    tb_Text.Text += ("\r\n");
                else
                    tb_Text.Text += Convert.ToChar(currentChar);
            }
        }

        /// <summary>
        /// Zero-fills the whole slot first, so shorter text leaves no old characters and is
        /// followed by a zero terminator.
        /// </summary>
        private void saveText(Int32 langID)
        {
            tempMs.Position = TextSize * langID + TextStartOffset - BlockStartOffset;	// On se met juste devant la zone où le texte doit être sauvegardé

            // Erase the old text
            for (Int32 i = 0; i < TextSize; i++)
                tempMs.WriteByte(0);

            // Write the new text
            tempMs.Position = TextSize * langID + TextStartOffset - BlockStartOffset;	// On se met juste devant la zone où le texte doit être sauvegardé
            for (Int32 c = 0; c < tb_Text.Text.Length; c++)
            {
                // A CRLF pair is stored as one 0x000A unit, undoing what refreshData does.
                if (tb_Text.Text[c] == '\r' && c + 1 < tb_Text.Text.Length && tb_Text.Text[c + 1] == '\n')
                {
                    tempMs.WriteByte(Convert.ToByte(0xa));
                    tempMs.WriteByte(Convert.ToByte(0));
                    c++;
                }
                else
                {
                    tempMs.WriteByte(Convert.ToByte(tb_Text.Text[c] & 255));
                    tempMs.WriteByte(Convert.ToByte(tb_Text.Text[c] >> 8));
                }
            }
        }

        private UInt16 crc16(Byte[] data)
        {
            UInt16 sum = 0xFFFF;
            UInt16 thisWord;
            UInt16 thisLookup;
            UInt16[] check =
            {
               0x0000, 0xCC01, 0xD801, 0x1400, 0xF001, 0x3C00, 0x2800, 0xE401,
               0xA001, 0x6C00, 0x7800, 0xB401, 0x5000, 0x9C01, 0x8801, 0x4400
            };

            // Consumes two bytes per step, so the data length must be even; BlockSize 0x820 is.
            for (Int32 i = 0; i < data.Length; i += 2)
            {
                thisWord = (UInt16)(data[i] + data[i + 1] * 256);
                // Each word is folded in four nibbles, lowest first, each after shifting the
                // running sum by one nibble.
                for (Int32 j = 0; j < 4; j++)
                {
                    thisLookup = check[sum & 0xF];
                    sum >>= 4;
                    sum ^= thisLookup;
                    sum ^= check[(thisWord >> (4 * j)) & 0xF];
                }
            }
            return sum;
        }

        private void frm_Header_Load(object sender, EventArgs e)
        {
            romLogoAndTextOffset = getRomLogoAndTextOffset();

            // Index 2 matches previousLangID's starting value.
            cb_Lang.SelectedIndex = 0x2;
            Byte[] block = new Byte[BlockSize];

            frm_Main.ms.Position = romLogoAndTextOffset + BlockStartOffset;	// On se met juste devant le bloc
            frm_Main.ms.Read(block, 0, BlockSize);                          // Read the whole block
            tempMs = new System.IO.MemoryStream(block);                     // Save the block in a MS stream for easier manipulation
            refreshData();

            formLoaded = true;      // Useful to know if we have to refresh a ComboBox (cf 'cb_Lang_SelectedIndexChanged()')
        }

        private void tb_Text_TextChanged(object sender, EventArgs e)
        {
            // Each removed CRLF shortens the text by 2: "ab\r\ncd" gives (6 - 4) / 2 = 1.
            Int32 nRet = (tb_Text.Text.Length - tb_Text.Text.Replace("\r\n", "").Length) / 2;

            // A newline is one stored unit but two textbox characters, so the limit grows by one
            // per CRLF; the example shows "5/128" with MaxLength 129.
            tb_Text.MaxLength = 128 + nRet;
            lbl_CharCnt.Text = (tb_Text.Text.Length - nRet).ToString() + "/128";
        }

        private void cb_Lang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formLoaded)
            {
                // Saving before previousLangID changes puts the edits in the old language's slot.
                saveText(previousLangID);
                previousLangID = cb_Lang.SelectedIndex;
                refreshData();
            }
        }

        private void b_Validate_Click(object sender, EventArgs e)
        {
            saveText(cb_Lang.SelectedIndex);
            // saveText leaves the position mid-block, so rewind before copying it all out.
            tempMs.Position = 0;
            Byte[] block = new Byte[BlockSize];
            tempMs.Read(block, 0, BlockSize);

            // Write the block in the WIP-ROM
            frm_Main.ms.Position = romLogoAndTextOffset + BlockStartOffset;
            frm_Main.ms.Write(block, 0, BlockSize);

            // Calculate and write the new checksum
            UInt16 sum;
            // The checksum covers only the block bytes and is written little-endian.
            sum = crc16(block);
            frm_Main.ms.Position = romLogoAndTextOffset + ChecksumOffset;
            frm_Main.ms.WriteByte(Convert.ToByte(sum & 255));
            frm_Main.ms.WriteByte(Convert.ToByte(sum >> 8));

            Close();
        }

        private void b_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
