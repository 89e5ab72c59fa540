/*
 * Implements a small Unicode tool window that turns a pasted character into its UTF-16 code in
 * decimal and hex, converts between decimal and hex, turns a decimal or hex code back into a
 * character, and converts between UTF-8 text and Base64. InitializeComponent builds every control
 * and assigns it through a property, and the button property setters are what attach each Click
 * handler. Each handler reads from and writes to text boxes, and reports any exception it catches
 * in a message box titled with the form caption. Button1 fills TextBox4 and TextBox5, which
 * Button4 and Button5 then read, so the character buttons work on Button1's output unless the user
 * edits those boxes first. The int field code is shared scratch space that every numeric handler
 * overwrites before it reads it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WindowsApplication1 {
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : Form {
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label _Label1;
        private System.Windows.Forms.Button _Button1;
        private System.Windows.Forms.TextBox _TextBox1;
        private System.Windows.Forms.TextBox _TextBox2;
        private System.Windows.Forms.Button _Button2;
        private System.Windows.Forms.Button _Button3;
        private System.Windows.Forms.Label _Label3;
        private System.Windows.Forms.TextBox _TextBox3;
        private System.Windows.Forms.TextBox _TextBox4;
        private System.Windows.Forms.TextBox _TextBox5;
        private System.Windows.Forms.TextBox _TextBox6;
        private System.Windows.Forms.TextBox _TextBox7;
        private System.Windows.Forms.Label _Label2;
        private System.Windows.Forms.Button _Button4;
        private System.Windows.Forms.TextBox _TextBox8;
        private System.Windows.Forms.Button _Button5;
        private System.Windows.Forms.Button _Button6;
        private System.Windows.Forms.TextBox _TextBox9;
        private System.Windows.Forms.TextBox _TextBox10;
        private System.Windows.Forms.Button _Button7;
        private System.Windows.Forms.Button _Button8;
        private System.Windows.Forms.Label _Label4;
        private System.Windows.Forms.Label _Label5;
        /// <summary>
        /// Scratch value written by Button1, Button3, Button4 and Button5 before each use, so no
        /// value carries from one click to the next; Clear All leaves it unchanged.
        /// </summary>
        private int code;
        public Form1() : base() {
            // Must run first: it creates the controls, and the property setters it calls attach
            // the Click handlers, so without it every property stays null and no button responds.
            this.InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            } finally {
                // In the finally block, so the base Form is disposed even if disposing the
                // container throws.
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Suspends layout while every control is created, positioned and added, then resumes it
        /// once. Each control is assigned through its property, not its field, so the button
        /// setters can wire their Click handlers here.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Label1 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.TextBox4 = new System.Windows.Forms.TextBox();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.TextBox6 = new System.Windows.Forms.TextBox();
            this.TextBox7 = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Button4 = new System.Windows.Forms.Button();
            this.TextBox8 = new System.Windows.Forms.TextBox();
            this.Button5 = new System.Windows.Forms.Button();
            this.Button6 = new System.Windows.Forms.Button();
            this.TextBox9 = new System.Windows.Forms.TextBox();
            this.TextBox10 = new System.Windows.Forms.TextBox();
            this.Button7 = new System.Windows.Forms.Button();
            this.Button8 = new System.Windows.Forms.Button();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(11, 50);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(65, 20);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Decimal";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(172, 11);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(99, 20);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Character Codes";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            this.TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TextBox1.Location = new System.Drawing.Point(116, 11);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(47, 26);
            this.TextBox1.TabIndex = 2;
            // 
            // TextBox2
            // 
            this.TextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TextBox2.Location = new System.Drawing.Point(116, 150);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(61, 20);
            this.TextBox2.TabIndex = 3;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(14, 150);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(99, 20);
            this.Button2.TabIndex = 5;
            this.Button2.Text = "Hex to Decimal";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(14, 176);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(99, 20);
            this.Button3.TabIndex = 6;
            this.Button3.Text = "Decimal to Hex";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(167, 50);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(38, 20);
            this.Label3.TabIndex = 7;
            this.Label3.Text = "Hex";
            // 
            // TextBox3
            // 
            this.TextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TextBox3.Location = new System.Drawing.Point(116, 176);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(61, 20);
            this.TextBox3.TabIndex = 8;
            // 
            // TextBox4
            // 
            this.TextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TextBox4.Location = new System.Drawing.Point(57, 47);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new System.Drawing.Size(70, 20);
            this.TextBox4.TabIndex = 9;
            // 
            // TextBox5
            // 
            this.TextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TextBox5.Location = new System.Drawing.Point(197, 47);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new System.Drawing.Size(70, 20);
            this.TextBox5.TabIndex = 10;
            // 
            // TextBox6
            // 
            this.TextBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TextBox6.Location = new System.Drawing.Point(206, 151);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new System.Drawing.Size(71, 20);
            this.TextBox6.TabIndex = 11;
            // 
            // TextBox7
            // 
            this.TextBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TextBox7.Location = new System.Drawing.Point(206, 176);
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Size = new System.Drawing.Size(71, 20);
            this.TextBox7.TabIndex = 12;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(7, 19);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(112, 13);
            this.Label2.TabIndex = 13;
            this.Label2.Text = "Paste Character Here:";
            // 
            // Button4
            // 
            this.Button4.Location = new System.Drawing.Point(10, 73);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(117, 22);
            this.Button4.TabIndex = 14;
            this.Button4.Text = "Decimal to Character";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // TextBox8
            // 
            this.TextBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TextBox8.Location = new System.Drawing.Point(159, 78);
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Size = new System.Drawing.Size(56, 38);
            this.TextBox8.TabIndex = 15;
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(10, 101);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(117, 21);
            this.Button5.TabIndex = 16;
            this.Button5.Text = "Hex to Character";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // Button6
            // 
            this.Button6.Location = new System.Drawing.Point(149, 122);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(78, 22);
            this.Button6.TabIndex = 17;
            this.Button6.Text = "Clear All";
            this.Button6.UseVisualStyleBackColor = true;
            // 
            // TextBox9
            // 
            this.TextBox9.Location = new System.Drawing.Point(15, 241);
            this.TextBox9.Multiline = true;
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Size = new System.Drawing.Size(262, 43);
            this.TextBox9.TabIndex = 18;
            // 
            // TextBox10
            // 
            this.TextBox10.Location = new System.Drawing.Point(15, 305);
            this.TextBox10.Multiline = true;
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.Size = new System.Drawing.Size(262, 49);
            this.TextBox10.TabIndex = 19;
            // 
            // Button7
            // 
            this.Button7.Location = new System.Drawing.Point(15, 202);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(128, 20);
            this.Button7.TabIndex = 20;
            this.Button7.Text = " Convert Base64 to text";
            this.Button7.UseVisualStyleBackColor = true;
            // 
            // Button8
            // 
            this.Button8.Location = new System.Drawing.Point(149, 202);
            this.Button8.Name = "Button8";
            this.Button8.Size = new System.Drawing.Size(128, 20);
            this.Button8.TabIndex = 21;
            this.Button8.Text = "Convert text to Base64";
            this.Button8.UseVisualStyleBackColor = true;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(91, 225);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 13);
            this.Label4.TabIndex = 22;
            this.Label4.Text = "Paste Base64 here:";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(96, 289);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(87, 13);
            this.Label5.TabIndex = 23;
            this.Label5.Text = "  Paste text here:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 366);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Button8);
            this.Controls.Add(this.Button7);
            this.Controls.Add(this.TextBox10);
            this.Controls.Add(this.TextBox9);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Button6);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.TextBox8);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox7);
            this.Controls.Add(this.TextBox6);
            this.Controls.Add(this.TextBox5);
            this.Controls.Add(this.TextBox4);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Unicode Tool";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal virtual System.Windows.Forms.Label Label1 {
            get { return _Label1; }
            // Synchronized makes the setter lock on the form instance, as every control property
            // here does.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }
        internal virtual System.Windows.Forms.Button Button1 {
            get { return _Button1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // A new delegate is built on each set, but removing it still detaches the old
                // subscription because delegates compare equal by target and method.
                System.EventHandler handler = new System.EventHandler(Button1_Click);
                if (_Button1 != null) {
                    _Button1.Click -= handler;
                }
                // Detach from the old button, store the new one, then attach, so reassigning the
                // property moves the Click wiring and never leaves it on two buttons or on none.
                // Assigning null just unhooks.
                _Button1 = value;
                if (_Button1 != null) {
                    _Button1.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox1 {
            get { return _TextBox1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox1 = value; }
        }

        internal virtual System.Windows.Forms.TextBox TextBox2 {
            get { return _TextBox2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox2 = value; }
        }
        internal virtual System.Windows.Forms.Button Button2 {
            get { return _Button2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Same wiring pattern as Button1, routing clicks to Button2_Click.
                System.EventHandler handler = new System.EventHandler(Button2_Click);
                if (_Button2 != null) {
                    _Button2.Click -= handler;
                }
                _Button2 = value;
                if (_Button2 != null) {
                    _Button2.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button3 {
            get { return _Button3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Same wiring pattern, routing clicks to Button3_Click.
                System.EventHandler handler = new System.EventHandler(Button3_Click);
                if (_Button3 != null) {
                    _Button3.Click -= handler;
                }
                _Button3 = value;
                if (_Button3 != null) {
                    _Button3.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label3 {
            get { return _Label3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label3 = value; }
        }
        internal virtual System.Windows.Forms.TextBox TextBox3 {
            get { return _TextBox3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox3 = value; }
        }
        internal virtual System.Windows.Forms.TextBox TextBox4 {
            get { return _TextBox4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox4 = value; }
        }
        internal virtual System.Windows.Forms.TextBox TextBox5 {
            get { return _TextBox5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox5 = value; }
        }
        internal virtual System.Windows.Forms.TextBox TextBox6 {
            get { return _TextBox6; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox6 = value; }
        }
        internal virtual System.Windows.Forms.TextBox TextBox7 {
            get { return _TextBox7; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox7 = value; }
        }
        internal virtual System.Windows.Forms.Label Label2 {
            get { return _Label2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }
        internal virtual System.Windows.Forms.Button Button4 {
            get { return _Button4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Same wiring pattern, routing clicks to Button4_Click.
                System.EventHandler handler = new System.EventHandler(Button4_Click);
                if (_Button4 != null) {
                    _Button4.Click -= handler;
                }
                _Button4 = value;
                if (_Button4 != null) {
                    _Button4.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox8 {
            get { return _TextBox8; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox8 = value; }
        }
        internal virtual System.Windows.Forms.Button Button5 {
            get { return _Button5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Same wiring pattern, routing clicks to Button5_Click.
                System.EventHandler handler = new System.EventHandler(Button5_Click);
                if (_Button5 != null) {
                    _Button5.Click -= handler;
                }
                _Button5 = value;
                if (_Button5 != null) {
                    _Button5.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button6 {
            get { return _Button6; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Same wiring pattern, routing clicks to Button6_Click.
                System.EventHandler handler = new System.EventHandler(Button6_Click);
                if (_Button6 != null) {
                    _Button6.Click -= handler;
                }
                _Button6 = value;
                if (_Button6 != null) {
                    _Button6.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox9 {
            get { return _TextBox9; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox9 = value; }
        }
        internal virtual System.Windows.Forms.TextBox TextBox10 {
            get { return _TextBox10; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _TextBox10 = value; }
        }
        internal virtual System.Windows.Forms.Button Button7 {
            get { return _Button7; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Same wiring pattern, routing clicks to Button7_Click.
                System.EventHandler handler = new System.EventHandler(Button7_Click);
                if (_Button7 != null) {
                    _Button7.Click -= handler;
                }
                _Button7 = value;
                if (_Button7 != null) {
                    _Button7.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button8 {
            get { return _Button8; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Same wiring pattern, routing clicks to Button8_Click.
                System.EventHandler handler = new System.EventHandler(Button8_Click);
                if (_Button8 != null) {
                    _Button8.Click -= handler;
                }
                _Button8 = value;
                if (_Button8 != null) {
                    _Button8.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label4 {
            get { return _Label4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label4 = value; }
        }
        internal virtual System.Windows.Forms.Label Label5 {
            get { return _Label5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label5 = value; }
        }
        private void Button1_Click(object sender, System.EventArgs e) {
            // Character to decimal code
            try {
                // AscW reads only the first character of TextBox1, so "AB" gives 65. An empty box
                // makes AscW throw ArgumentException, which the catch below reports.
                this.TextBox4.Text = Microsoft.VisualBasic.Strings.AscW(this.TextBox1.Text).ToString();
                // The hex value is derived from the decimal text just written rather than from the
                // character. Example: "A" gives "65" in TextBox4, Val returns 65.0, and the
                // rounded int 65 is stored in code.
                code = checked((int)Math.Round(Microsoft.VisualBasic.Conversion.Val(this.TextBox4.Text)));
                // Hex(65) gives "41". A character pasted as a surrogate pair shows only its first
                // UTF-16 unit, for example a value between D800 and DBFF.
                this.TextBox5.Text = Microsoft.VisualBasic.Conversion.Hex(code);
                //Hex character code
            } catch (ArgumentException ex) {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        private void Button2_Click(object sender, System.EventArgs e) {
            //Hex to decimal
            try {
                // Prefixing "&H" makes the Visual Basic conversion parse the box as hexadecimal,
                // so "1F" gives "31". Bad digits or an empty box throw, and the general catch
                // reports any exception.
                this.TextBox6.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger("&H" + this.TextBox2.Text).ToString();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        private void Button3_Click(object sender, System.EventArgs e) {
            //Decimal to hex
            try {
                // Val reads leading numeric text and stops at the first character it can't use, so
                // "12ab" gives 12 and an empty box gives 0. Math.Round rounds halves to even (2.5
                // becomes 2), and the checked cast throws OverflowException beyond the int range.
                code = checked((int)Math.Round(Microsoft.VisualBasic.Conversion.Val(this.TextBox3.Text)));
                // Hex(255) gives "FF". A negative number shows its 32-bit two's complement, so -1
                // gives "FFFFFFFF".
                this.TextBox7.Text = Microsoft.VisualBasic.Conversion.Hex(code);
            } catch (OverflowException ex) {
                MessageBox.Show(ex.Message, this.Text);
            }

        }

        private void Button4_Click(object sender, System.EventArgs e) {
            //Decimal to character
            try {
                // Reads TextBox4, the decimal box Button1 fills, rather than TextBox3, so this
                // works on Button1's output or on the user's edit of it.
                code = checked((int)Math.Round(Microsoft.VisualBasic.Conversion.Val(this.TextBox4.Text)));

                // ChrW(65) gives "A". ChrW throws ArgumentException for codes outside the range it
                // accepts, and the catch below reports that in the message box.
                this.TextBox8.Text = Microsoft.VisualBasic.Strings.ChrW(code).ToString();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        private void Button5_Click(object sender, System.EventArgs e) {
            //hex to character
            try {
                // Val accepts the "&H" prefix, so TextBox5 "41" is read as 65 before ChrW turns it
                // into the character.
                code = checked((int)Math.Round(Microsoft.VisualBasic.Conversion.Val("&H" + this.TextBox5.Text)));

                this.TextBox8.Text = Microsoft.VisualBasic.Strings.ChrW(code).ToString();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Empties all ten boxes so old results aren't mistaken for new ones; it does not touch
        /// code.
        /// </summary>
        private void Button6_Click(object sender, System.EventArgs e) {
            //Clear all
            this.TextBox1.Text = "";
            this.TextBox2.Text = "";
            this.TextBox3.Text = "";
            this.TextBox4.Text = "";
            this.TextBox5.Text = "";
            this.TextBox6.Text = "";
            this.TextBox7.Text = "";
            this.TextBox8.Text = "";
            this.TextBox9.Text = "";
            this.TextBox10.Text = "";
        }

        private void Button7_Click(object sender, System.EventArgs e) {
            // Reads TextBox9 (Base64 in) and writes TextBox10 (text out), the reverse of Button8.
            string s = TextBox9.Text;

            // Input that isn't valid Base64, such as stray characters or a wrong length, makes
            // FromBase64String throw FormatException, which is caught and shown. Example: "QQ=="
            // decodes to the single byte 0x41, which is "A".
            try {
                // Convert into bytes
                byte[] decbuff = System.Convert.FromBase64String(s);

                // Retrieve a string from the byte array using the UTF-8 text encoding.
                s = System.Text.Encoding.UTF8.GetString(decbuff);
                // An empty box decodes to no bytes and clears TextBox10. Bytes that aren't valid
                // UTF-8 come out as replacement characters rather than raising an error.
                TextBox10.Text = s;
            } catch (FormatException ex) {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        private void Button8_Click(object sender, System.EventArgs e) {
            // Needs no try block: any string can be encoded as UTF-8 and then as Base64.
            string text = TextBox10.Text;
            byte[] barray = System.Text.Encoding.UTF8.GetBytes(text);

            // Example: "A" becomes the one byte 0x41, which encodes as "QQ==". Every 3 bytes
            // become 4 characters, with "=" padding the last group.
            TextBox9.Text = System.Convert.ToBase64String(barray);

        }
    }
}
