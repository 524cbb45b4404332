/*
 * Tests the ROM editor through its forms. Each test's constructor writes a synthetic ROM to a temp
 * file and shows the main window. A test then calls openRom, drives frm_Header or frm_Image
 * through their named controls, and checks the shared static frm_Main.ms. openRom replaces ms, so
 * every test that reads ms calls it first. Dispose closes the window and deletes the temp file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LibertyTicket_Distro_ROM_Editor;
using Xunit;

// All tests share frm_Main.ms, so they stay in one class and run one after another.
public class EditorTests : IDisposable
{
    const int Arm7Offset = 0x1000;
    const int Banner = 0x200;
    /// <summary>
    /// The picture starts a fixed distance past the ARM7 offset, so it moves with the value stored
    /// at 0x30.
    /// </summary>
    const int Picture = Arm7Offset + 156568;
    readonly string romFile = Path.GetTempFileName();
    readonly frm_Main main = new frm_Main();

    public EditorTests()
    {
        // The ROM is zero apart from the fields written below, so unwritten pixels and text slots
        // read as zero.
        byte[] rom = new byte[0x40000];
        BitConverter.GetBytes(Arm7Offset).CopyTo(rom, 0x30);
        BitConverter.GetBytes(Banner).CopyTo(rom, 104);
        rom[Banner + 0x20] = 0xAB;                                   // first and last bytes of the CRC'd block
        rom[Banner + 0x83F] = 0xCD;
        // Language slot 2 gets the UTF-16 text "Ab\nC" with a bare newline; the header editor
        // shows it as "\r\n".
        Encoding.Unicode.GetBytes("Ab\nC").CopyTo(rom, Banner + 0x240 + 2 * 0x100);
        // Each word packs 5-bit red, green and blue, from the low bits up: 0x0200 is green 16, and
        // 0x8421 is 1 in every channel with bit 15 set.
        ushort[] words = { 0x001F, 0x7C00, 0x0200, 0x8421 };        // red, blue, green 16, grey 1
        for (int i = 0; i < words.Length; i++)
            BitConverter.GetBytes(words[i]).CopyTo(rom, Picture + 2 * i);
        File.WriteAllBytes(romFile, rom);
        main.Show();
    }

    public void Dispose()
    {
        main.Dispose();
        File.Delete(romFile);
    }

    static T Get<T>(Form f, string name) where T : Control => (T)f.Controls[name];

    static byte[] Slot(string text)
    {
        byte[] slot = new byte[0x100];
        Encoding.Unicode.GetBytes(text).CopyTo(slot, 0);
        return slot;
    }

    /// <summary>
    /// Copies one language's 0x100-byte slot out of a ROM image, from banner + 0x240 + langID *
    /// 0x100.
    /// </summary>
    static byte[] Slot(byte[] rom, int langID)
    {
        byte[] slot = new byte[0x100];
        Array.Copy(rom, Banner + 0x240 + langID * 0x100, slot, 0, 0x100);
        return slot;
    }

    ushort Word(int offset) => BitConverter.ToUInt16(frm_Main.ms.ToArray(), offset);

    [Fact]
    public void Start_MainWindowOpensWithEditorsDisabledUntilARomIsOpen()
    {
        Assert.True(Get<Button>(main, "b_OpenRom").Enabled);
        Assert.False(Get<Button>(main, "b_EditHeader").Enabled);
        Assert.False(Get<Button>(main, "b_EditImage").Enabled);
        Assert.False(Get<Button>(main, "b_SaveRom").Enabled);
    }

    [Fact]
    public void OpenRom_LoadsTheFileIntoMsAndReadsArm7Offset()
    {
        main.openRom(romFile);

        Assert.Equal(File.ReadAllBytes(romFile), frm_Main.ms.ToArray());
        Assert.Equal((uint)Arm7Offset, main.arm7Offset);
        Assert.True(Get<Button>(main, "b_EditHeader").Enabled);
        Assert.True(Get<Button>(main, "b_EditImage").Enabled);
        Assert.True(Get<Button>(main, "b_SaveRom").Enabled);
    }

    [Fact]
    public void HeaderEditor_KeepsEditsAcrossLanguagesAndWritesBlockAndCrc16()
    {
        main.openRom(romFile);
        var header = new frm_Header();
        header.Show(main);
        var text = Get<TextBox>(header, "tb_Text");
        var lang = Get<ComboBox>(header, "cb_Lang");

        Assert.Equal(2, lang.SelectedIndex);
        Assert.Equal("Ab\r\nC", text.Text);
        // 128 is 0x100 bytes divided by two bytes per UTF-16 char; 4 counts the stored "Ab\nC",
        // not the five displayed chars.
        Assert.Equal("4/128", Get<Label>(header, "lbl_CharCnt").Text);

        text.Text = "Xy";
        // Switching language must keep the unvalidated "Xy" for slot 2, which is checked when
        // switching back.
        lang.SelectedIndex = 3;
        Assert.Equal("", text.Text);
        text.Text = "Z\r\nw\r";                                 // a pasted text may end in a lone '\r'
        lang.SelectedIndex = 2;
        Assert.Equal("Xy", text.Text);
        Get<Button>(header, "b_Validate").PerformClick();

        byte[] rom = frm_Main.ms.ToArray();
        Assert.Equal(Slot("Xy"), Slot(rom, 2));
        // An entered "\r\n" is stored as "\n", while a trailing lone '\r' is kept.
        Assert.Equal(Slot("Z\nw\r"), Slot(rom, 3));
        Assert.Equal(0xAB, rom[Banner + 0x20]);
        Assert.Equal(0xCD, rom[Banner + 0x83F]);
        // CRC-16 (poly 0xA001, start 0xFFFF) of banner + 0x20 … + 0x83F, worked out beforehand
        Assert.Equal(0xF015, Word(Banner + 2));
    }

    [Fact]
    public void Cancel_InEitherEditorLeavesTheRomUnchanged()
    {
        main.openRom(romFile);
        byte[] before = frm_Main.ms.ToArray();

        var header = new frm_Header();
        header.Show(main);
        Get<TextBox>(header, "tb_Text").Text = "Xy";
        Get<Button>(header, "b_Cancel").PerformClick();

        var image = new frm_Image();
        image.Show(main);
        ((Bitmap)Get<PictureBox>(image, "pb_Preview").Image).SetPixel(0, 0, Color.White);
        Get<Button>(image, "b_Cancel").PerformClick();

        Assert.Equal(before, frm_Main.ms.ToArray());
    }

    [Fact]
    public void ImageEditor_ShowsThe15BitPictureAndValidateWritesItBack()
    {
        main.openRom(romFile);
        var image = new frm_Image();
        image.Show(main);
        var preview = (Bitmap)Get<PictureBox>(image, "pb_Preview").Image;

        Assert.Equal(new Size(256, 192), preview.Size);
        Assert.Equal(Color.FromArgb(255, 255, 0, 0), preview.GetPixel(0, 0));
        Assert.Equal(Color.FromArgb(255, 0, 0, 255), preview.GetPixel(1, 0));
        // The expected values fit v * 255 / 31, rounded: 16 gives 132, 1 gives 8, 31 gives 255.
        Assert.Equal(Color.FromArgb(255, 0, 132, 0), preview.GetPixel(2, 0));
        Assert.Equal(Color.FromArgb(255, 8, 8, 8), preview.GetPixel(3, 0));
        Assert.Equal(Color.FromArgb(255, 0, 0, 0), preview.GetPixel(4, 0));

        // Going back to 15 bits, each channel drops its low three bits: 200, 100 and 50 give 25,
        // 12 and 6, and 25 | 12<<5 | 6<<10 | 0x8000 = 0x9999.
        preview.SetPixel(5, 1, Color.FromArgb(200, 100, 50));
        Get<Button>(image, "b_Validate").PerformClick();

        // Validate sets bit 15 in the written words, even where the source word had it clear or
        // was zero.
        Assert.Equal(0x801F, Word(Picture));
        Assert.Equal(0xFC00, Word(Picture + 2));
        Assert.Equal(0x8200, Word(Picture + 4));
        Assert.Equal(0x8421, Word(Picture + 6));
        Assert.Equal(0x8000, Word(Picture + 8));
        Assert.Equal(0x9999, Word(Picture + 2 * (256 + 5)));
        Assert.Equal(0x8000, Word(Picture + 2 * (256 * 192 - 1)));
    }

    [Fact]
    public void SaveRom_WritesTheBytesOfMsToTheFile()
    {
        main.openRom(romFile);
        // Changing ms after opening shows that saveRom writes ms and not the bytes of the opened
        // file.
        frm_Main.ms.Position = 0x10;
        frm_Main.ms.WriteByte(0x5A);
        string saved = Path.GetTempFileName();

        main.saveRom(saved);

        Assert.Equal(frm_Main.ms.ToArray(), File.ReadAllBytes(saved));
        Assert.Equal(0x5A, File.ReadAllBytes(saved)[0x10]);
        File.Delete(saved);
    }
}
