/*
 * Counts how often each distinct character occurs in the text typed into the left box. Clicking
 * Calculate writes one line per character into the right box, listed in order of first appearance.
 * InitializeComponent builds the controls through the wrapper properties, and the Button1 setter
 * is what attaches the click handler, so a button assigned straight to the backing field would
 * never react. Button1_Click reads RichTextBox1, keeps a record of characters already reported,
 * and writes the whole report to RichTextBox2 at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace cypherfrequency
{
    public class Form1 : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("RichTextBox1")]
        private System.Windows.Forms.RichTextBox _RichTextBox1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("RichTextBox2")]
        private System.Windows.Forms.RichTextBox _RichTextBox2;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Windows Forms needs the UI thread to run in a single-threaded apartment; Application.Run
        /// blocks until the form closes.
        /// </summary>
        [System.STAThreadAttribute]
        public static void Main()
        {
            System.Windows.Forms.Application.Run(new Form1());
        }

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only when called through Dispose() (disposing true),
        /// then lets the base form release its own handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        internal virtual RichTextBox RichTextBox1
        {
            get
            {
                return _RichTextBox1;
            }
            // Synchronized locks the form instance, so two setter calls on this form cannot
            // interleave.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (!(_RichTextBox1 == null))
                {
                }
                _RichTextBox1 = value;
                if (!(_RichTextBox1 == null))
                {
                }
            }
        }

        internal virtual RichTextBox RichTextBox2
        {
            get
            {
                return _RichTextBox2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (!(_RichTextBox2 == null))
                {
                }
                _RichTextBox2 = value;
                if (!(_RichTextBox2 == null))
                {
                }
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }
            // Moves the Click subscription from the old button to the new one, so only the button
            // currently held runs Button1_Click.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (!(_Button1 == null))
                {
                    _Button1.Click -= new System.EventHandler(Button1_Click);
                }
                _Button1 = value;
                if (!(_Button1 == null))
                {
                    _Button1.Click += new System.EventHandler(Button1_Click);
                }
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (!(_Label1 == null))
                {
                }
                _Label1 = value;
                if (!(_Label1 == null))
                {
                }
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (!(_Label2 == null))
                {
                }
                _Label2 = value;
                if (!(_Label2 == null))
                {
                }
            }
        }

        /// <summary>
        /// Every control is assigned through its property, so setting Button1 here is the step that
        /// wires the Calculate click.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            RichTextBox1 = new System.Windows.Forms.RichTextBox();
            RichTextBox2 = new System.Windows.Forms.RichTextBox();
            Button1 = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //RichTextBox1
            //
            RichTextBox1.Location = new System.Drawing.Point(40, 48);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new System.Drawing.Size(296, 296);
            RichTextBox1.TabIndex = 0;
            RichTextBox1.Text = "";
            //
            //RichTextBox2
            //
            RichTextBox2.Location = new System.Drawing.Point(456, 48);
            RichTextBox2.Name = "RichTextBox2";
            RichTextBox2.Size = new System.Drawing.Size(296, 296);
            RichTextBox2.TabIndex = 1;
            RichTextBox2.Text = "";
            //
            //Button1
            //
            Button1.Location = new System.Drawing.Point(360, 176);
            Button1.Name = "Button1";
            Button1.TabIndex = 2;
            Button1.Text = "Calculate";
            //
            //Label1
            //
            Label1.Location = new System.Drawing.Point(136, 16);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(72, 23);
            Label1.TabIndex = 3;
            Label1.Text = "Cypher Text";
            //
            //Label2
            //
            Label2.Location = new System.Drawing.Point(568, 16);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(64, 23);
            Label2.TabIndex = 4;
            Label2.Text = "Frequency";
            //
            //Form1
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 398);
            this.Controls.Add(Label2);
            this.Controls.Add(Label1);
            this.Controls.Add(Button1);
            this.Controls.Add(RichTextBox2);
            this.Controls.Add(RichTextBox1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }

        private void Button1_Click(System.Object sender, System.EventArgs e)
        {
            int counter = 0;
            int i;
            int j;
            // Holds each distinct character already reported, in slots 0 to j-1. The extra slot
            // keeps chararray[j] in range even when every character is distinct.
            char[] chararray = new char[RichTextBox1.Text.Length + 1];
            int test = 0;
            string msg = null;
            string data = RichTextBox1.Text;
            i = 0;
            j = 0;
            // For "abca": 'a' is new, counts 2 and fills slot 0; 'b' and 'c' each count 1; the
            // last 'a' matches slot 0 and is skipped, giving three lines.
            for (int y = 0; y <= data.Length - 1; y += 1)
            {
                // Scans one slot past the filled ones; that slot still holds '\0'. The test is
                // case-sensitive, so 'A' and 'a' are counted separately.
                for (i = 0; i <= j; i += 1)
                {
                    if (chararray[i] == data[y])
                    {
                        test = 1;
                    }
                }
                if (test == 0)
                {
                    // Counts every occurrence in the full text, including later ones, so the total
                    // is final the first time a character appears.
                    for (int x = 0; x <= data.Length - 1; x += 1)
                    {
                        chararray[j] = data[y];
                        if (RichTextBox1.Text[y] == data[x])
                        {
                            counter += 1;
                        }
                    }
                    // Each entry ends with a carriage return and line feed. With empty input no
                    // entry is built, and msg stays null.
                    msg = msg + "value " + RichTextBox1.Text[y] + " its count: " + counter + "\r" + Constants.vbLf;
                    counter = 0;
                    j += 1;
                }
                // Reset for the next character, or a single repeat would suppress every later
                // character.
                test = 0;
            }
            RichTextBox2.Text = msg;
        }
    }

}
