/*
 * Types characters into an IP box through its window procedure and checks that letters are
 * dropped.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NetworkSettings.Tests
{
    public class TextBoxIPTests : FormFixture
    {
        [Fact]
        public void LettersTypedAreRefusedAndDigitsAndDotsKept()
        {
            TextBoxIP tbIP = Get<TextBoxIP>("tbIP");
            // Calling WndProc directly feeds each character through the same path as typing, so
            // OnKeyPress runs.
            MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // OnKeyPress marks a and x as handled, leaving 10.0.0.1.
            foreach (char typed in "10a.0.x0.1")
            {
                // WM_CHAR, as the window receives a typed character.
                wndProc.Invoke(tbIP, new object[] { Message.Create(tbIP.Handle, 0x0102, (IntPtr)typed, IntPtr.Zero) });
            }

            Assert.Equal("10.0.0.1", tbIP.Text);
        }
    }
}
