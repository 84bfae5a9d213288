/*
 * Builds AdvancedUI.Form1 afresh for each test and disposes it afterwards. Its private control
 * fields are read by reflection. Input reaches the controls through their protected members:
 * WndProc with WM_CHAR (0x0102) for typing, and OnDragEnter and OnDragDrop for drag and drop.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// 004_AdvancedUI's form as the program builds it; keys arrive as WM_CHAR messages, as from the keyboard.
/// </summary>
public class FormTests : IDisposable
{
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
    readonly AdvancedUI.Form1 form = new AdvancedUI.Form1();

    public void Dispose()
    {
        form.Dispose();
    }

    Control Field(string name)
    {
        // A field name that Form1 lacks makes GetField return null, so the test fails with a
        // NullReferenceException.
        return (Control)typeof(AdvancedUI.Form1).GetField(name, Hidden).GetValue(form);
    }

    static void Type(Control box, string keys)
    {
        // Each character becomes one WM_CHAR message, with the character code as its wParam.
        // Passing it through WndProc makes the control raise KeyPress as typing would, so
        // NumbersOnlyTextBox's filter and the mask both take part.
        foreach (char key in keys)
            typeof(Control).GetMethod("WndProc", Hidden).Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
    }

    static void Raise(Control box, string handler, DragEventArgs e)
    {
        typeof(Control).GetMethod(handler, Hidden).Invoke(box, new object[] { e });
    }

    [Fact]
    public void TypingKeepsOnlyDigitsAndFormatsThePhoneNumber()
    {
        Control numbers = Field("textBox1"), phone = Field("phoneNumber1");
        // 'a' and 'b' are dropped as non-digits. '\b' is a control character, so it passes as
        // Backspace and erases the 4: "12ab34\b" leaves "123".
        Type(numbers, "12ab34\b");
        Type(phone, "5551234567");
        Assert.Equal("123", numbers.Text);
        Assert.Equal("(555) 123-4567", phone.Text);
    }

    [Fact]
    public void SecondBoxTakesDroppedTextOnly()
    {
        Control box = Field("textBox2");
        DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "1234"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
        // This one starts with Effect Move, so the later check for None shows that OnDragEnter
        // cleared it.
        DragEventArgs files = new DragEventArgs(new DataObject(DataFormats.FileDrop, new string[] { "a" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move);
        Raise(box, "OnDragEnter", text);
        Raise(box, "OnDragEnter", files);
        Raise(box, "OnDragDrop", text);

        Assert.Equal(DragDropEffects.Move, text.Effect);
        Assert.Equal(DragDropEffects.None, files.Effect);
        Assert.Equal("1234", box.Text);
    }
}
