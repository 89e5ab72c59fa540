/*
 * Tests drive Form1 both through the real application start and through direct button clicks. Main
 * blocks inside a message loop, so the start test hooks Application.Idle to inspect and close the
 * main form once the loop is running. The form's closing then ends the run, because MyApplication
 * shuts down after its main form closes. Click gives each case a fresh, shown form. Refused also
 * expects a modal form to appear and the output box to stay empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using WindowsApplication1.My;
using Xunit;

public class Form1Tests {
    [Fact]
    public void StartOpensUnicodeToolAndEndsWhenItCloses() {
        Form1 shown = null;
        int controls = 0;
        bool visible = false, shutdown = false;
        MyProject.Application.Shutdown += (s, e) => shutdown = true;
        EventHandler idle = null;
        idle = (s, e) => {
            // Unhooking first makes the handler run once, since closing the form raises more idle
            // events.
            Application.Idle -= idle;
            shown = (Form1)MyProject.Application.OpenForms[0];
            visible = shown.Visible;
            controls = shown.Controls.Count;
            shown.Close();
        };
        Application.Idle += idle;
        // Returns only after the loop ends, so the asserts below see values captured inside the
        // loop.
        MyApplication.Main(new string[0]);
        Assert.Equal("Unicode Tool", shown.Text);
        Assert.NotNull(shown.Icon);
        Assert.True(visible);
        Assert.Equal(23, controls);
        Assert.True(shutdown);
    }

    private static void Click(Func<Form1, Button> button, Action<Form1> input, Action<Form1> check) {
        using (Form1 form = new Form1()) {
            // PerformClick raises Click only when the button can be selected, and that needs a
            // visible form.
            form.Show();
            input(form);
            button(form).PerformClick();
            check(form);
        }
    }

    private static void Refused(Func<Form1, Button> button, Action<Form1> input, Func<Form1, TextBox> output) {
        bool told = false;
        // A modal form runs its own loop, which raises Idle. The handler closes each modal form so
        // PerformClick can return, and records that one appeared. ToList copies the list first,
        // because closing changes OpenForms.
        EventHandler idle = (s, e) => {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) {
                told = true;
                dialog.Close();
            }
        };
        Application.Idle += idle;
        try {
            Click(button, input, f => Assert.Equal("", output(f).Text));
        } finally {
            // Removed in finally so a failed assert cannot leave the handler active for later
            // tests.
            Application.Idle -= idle;
        }
        Assert.True(told);
    }

    [Fact]
    public void CharacterCodesGivesDecimalAndHex() {
        // Ω is U+03A9, which is 937 in decimal and 3A9 in hex.
        Click(f => f.Button1, f => f.TextBox1.Text = "Ω", f => {
            Assert.Equal("937", f.TextBox4.Text);
            Assert.Equal("3A9", f.TextBox5.Text);
        });
        Refused(f => f.Button1, f => f.TextBox1.Text = "", f => f.TextBox4);
    }

    [Fact]
    public void DecimalToCharacter() {
        Click(f => f.Button4, f => f.TextBox4.Text = "8364", f => Assert.Equal("€", f.TextBox8.Text));
    }

    [Fact]
    public void HexToCharacter() {
        Click(f => f.Button5, f => f.TextBox5.Text = "3a9", f => Assert.Equal("Ω", f.TextBox8.Text));
    }

    [Fact]
    public void HexToDecimal() {
        // 0x1F600 = 65536 + 15·4096 + 6·256 = 128512.
        Click(f => f.Button2, f => f.TextBox2.Text = "1F600", f => Assert.Equal("128512", f.TextBox6.Text));
        Refused(f => f.Button2, f => f.TextBox2.Text = "zz", f => f.TextBox6);
    }

    [Fact]
    public void DecimalToHex() {
        Click(f => f.Button3, f => f.TextBox3.Text = "4096", f => Assert.Equal("1000", f.TextBox7.Text));
    }

    [Fact]
    public void ClearAllEmptiesEveryTextBox() {
        Click(f => f.Button6, f => {
            // Ten expected empty strings mean the form holds exactly ten text boxes.
            foreach (TextBox t in f.Controls.OfType<TextBox>()) t.Text = "1";
        }, f => Assert.Equal(new[] { "", "", "", "", "", "", "", "", "", "" }, f.Controls.OfType<TextBox>().Select(t => t.Text)));
    }

    [Fact]
    public void Base64ToText() {
        Click(f => f.Button7, f => f.TextBox9.Text = "aMOpbGxvIOKCrCDwn5iA", f => Assert.Equal("héllo € 😀", f.TextBox10.Text));
        // "!" is outside the Base64 alphabet.
        Refused(f => f.Button7, f => f.TextBox9.Text = "aGk!", f => f.TextBox10);
    }

    [Fact]
    public void TextToBase64() {
        Click(f => f.Button8, f => f.TextBox10.Text = "héllo € 😀", f => Assert.Equal("aMOpbGxvIOKCrCDwn5iA", f.TextBox9.Text));
    }
}
