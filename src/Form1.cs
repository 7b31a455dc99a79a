/*
 * Drives a USB device through the FTD2XX library in bit-bang mode to switch four relays and show
 * four input pins. The OPEN/CLOSE button opens device 0, sets the baud rate and bit mode, and only
 * on full success enables the relay buttons and the polling timer. Each relay button sets or
 * clears one bit of the shared byte Re_Buf and writes the whole byte, so every write drives all
 * four outputs at once. The timer reads the pin states back and colours the input boxes. FtHandle
 * and Re_Buf are the state shared by all handlers.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Project1
{
    [DesignerGenerated()]
    internal partial class Form1 : Form
    {
        /// <summary>
        /// Load and FormClosed are hooked before InitializeComponent runs. The Timer1, Command1 and
        /// Command2 property setters hook Tick and Click when InitializeComponent assigns those
        /// controls.
        /// </summary>
        [DebuggerNonUserCode()]
        public Form1()
        {
            FormClosed += Form1_FormClosed;
            Load += Form1_Load;
            InitializeComponent();
        }

        // Summary:
        // Clean up any resources being used.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            // The components container owns the ToolTip, the timer and the three control arrays,
            // so disposing it releases them. The device handle is closed in Form1_FormClosed, not
            // here.
            if (Disposing)
            {
                if (components is object)
                    components.Dispose();
            }
            base.Dispose(Disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            _Command2_3 = new Button();
            _Command2_2 = new Button();
            _Command2_1 = new Button();
            _Command2_0 = new Button();
            Command1 = new Button();
            _Picture2_3 = new PictureBox();
            _Picture2_2 = new PictureBox();
            _Picture2_1 = new PictureBox();
            _Picture2_0 = new PictureBox();
            _Picture1_3 = new PictureBox();
            _Picture1_2 = new PictureBox();
            _Picture1_1 = new PictureBox();
            _Picture1_0 = new PictureBox();
            Frame3 = new GroupBox();
            Label8 = new Label();
            Label7 = new Label();
            Label6 = new Label();
            Label5 = new Label();
            Frame2 = new GroupBox();
            Label4 = new Label();
            Label3 = new Label();
            Label2 = new Label();
            Label1 = new Label();
            Frame1 = new GroupBox();
            Timer1 = new System.Windows.Forms.Timer(components);
            Command2 = new Microsoft.VisualBasic.Compatibility.VB6.ButtonArray(components);
            Picture1 = new Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray(components);
            Picture2 = new Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray(components);
            Frame3.SuspendLayout();
            (_Picture2_3 as ISupportInitialize).BeginInit();
            (_Picture2_2 as ISupportInitialize).BeginInit();
            (_Picture2_1 as ISupportInitialize).BeginInit();
            (_Picture2_0 as ISupportInitialize).BeginInit();
            Frame2.SuspendLayout();
            (_Picture1_3 as ISupportInitialize).BeginInit();
            (_Picture1_2 as ISupportInitialize).BeginInit();
            (_Picture1_1 as ISupportInitialize).BeginInit();
            (_Picture1_0 as ISupportInitialize).BeginInit();
            Frame1.SuspendLayout();
            (Command2 as ISupportInitialize).BeginInit();
            (Picture1 as ISupportInitialize).BeginInit();
            (Picture2 as ISupportInitialize).BeginInit();
            SuspendLayout();
            Frame3.BackColor = System.Drawing.SystemColors.Control;
            Frame3.Controls.Add(_Picture2_3);
            Frame3.Controls.Add(_Picture2_2);
            Frame3.Controls.Add(_Picture2_1);
            Frame3.Controls.Add(_Picture2_0);
            Frame3.Controls.Add(Label8);
            Frame3.Controls.Add(Label7);
            Frame3.Controls.Add(Label6);
            Frame3.Controls.Add(Label5);
            Frame3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            Frame3.Location = new System.Drawing.Point(128, 144);
            Frame3.Name = "Frame3";
            Frame3.Padding = new Padding(0);
            Frame3.RightToLeft = RightToLeft.No;
            Frame3.Size = new System.Drawing.Size(217, 81);
            Frame3.TabIndex = 15;
            Frame3.TabStop = false;
            Frame3.Text = "INPUT";
            _Picture2_3.BackColor = System.Drawing.Color.White;
            _Picture2_3.BorderStyle = BorderStyle.Fixed3D;
            _Picture2_3.Cursor = Cursors.Default;
            _Picture2_3.ForeColor = System.Drawing.SystemColors.ControlText;
            Picture2.SetIndex(_Picture2_3, 3);
            _Picture2_3.Location = new System.Drawing.Point(168, 40);
            _Picture2_3.Name = "_Picture2_3";
            _Picture2_3.RightToLeft = RightToLeft.No;
            _Picture2_3.Size = new System.Drawing.Size(25, 25);
            _Picture2_3.TabIndex = 21;
            _Picture2_2.BackColor = System.Drawing.Color.White;
            _Picture2_2.BorderStyle = BorderStyle.Fixed3D;
            _Picture2_2.Cursor = Cursors.Default;
            _Picture2_2.ForeColor = System.Drawing.SystemColors.ControlText;
            Picture2.SetIndex(_Picture2_2, 2);
            _Picture2_2.Location = new System.Drawing.Point(120, 40);
            _Picture2_2.Name = "_Picture2_2";
            _Picture2_2.RightToLeft = RightToLeft.No;
            _Picture2_2.Size = new System.Drawing.Size(25, 25);
            _Picture2_2.TabIndex = 20;
            _Picture2_1.BackColor = System.Drawing.Color.White;
            _Picture2_1.BorderStyle = BorderStyle.Fixed3D;
            _Picture2_1.Cursor = Cursors.Default;
            _Picture2_1.ForeColor = System.Drawing.SystemColors.ControlText;
            Picture2.SetIndex(_Picture2_1, 1);
            _Picture2_1.Location = new System.Drawing.Point(72, 40);
            _Picture2_1.Name = "_Picture2_1";
            _Picture2_1.RightToLeft = RightToLeft.No;
            _Picture2_1.Size = new System.Drawing.Size(25, 25);
            _Picture2_1.TabIndex = 17;
            _Picture2_0.BackColor = System.Drawing.Color.White;
            _Picture2_0.BorderStyle = BorderStyle.Fixed3D;
            _Picture2_0.Cursor = Cursors.Default;
            _Picture2_0.ForeColor = System.Drawing.SystemColors.ControlText;
            Picture2.SetIndex(_Picture2_0, 0);
            _Picture2_0.Location = new System.Drawing.Point(24, 40);
            _Picture2_0.Name = "_Picture2_0";
            _Picture2_0.RightToLeft = RightToLeft.No;
            _Picture2_0.Size = new System.Drawing.Size(25, 25);
            _Picture2_0.TabIndex = 16;
            Label8.BackColor = System.Drawing.SystemColors.Control;
            Label8.Cursor = Cursors.Default;
            Label8.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            Label8.Location = new System.Drawing.Point(172, 22);
            Label8.Name = "Label8";
            Label8.RightToLeft = RightToLeft.No;
            Label8.Size = new System.Drawing.Size(17, 17);
            Label8.TabIndex = 23;
            Label8.Text = "4";
            Label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            Label7.BackColor = System.Drawing.SystemColors.Control;
            Label7.Cursor = Cursors.Default;
            Label7.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            Label7.Location = new System.Drawing.Point(124, 22);
            Label7.Name = "Label7";
            Label7.RightToLeft = RightToLeft.No;
            Label7.Size = new System.Drawing.Size(17, 17);
            Label7.TabIndex = 22;
            Label7.Text = "3";
            Label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            Label6.BackColor = System.Drawing.SystemColors.Control;
            Label6.Cursor = Cursors.Default;
            Label6.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            Label6.Location = new System.Drawing.Point(76, 22);
            Label6.Name = "Label6";
            Label6.RightToLeft = RightToLeft.No;
            Label6.Size = new System.Drawing.Size(17, 17);
            Label6.TabIndex = 19;
            Label6.Text = "2";
            Label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            Label5.BackColor = System.Drawing.SystemColors.Control;
            Label5.Cursor = Cursors.Default;
            Label5.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            Label5.Location = new System.Drawing.Point(28, 22);
            Label5.Name = "Label5";
            Label5.RightToLeft = RightToLeft.No;
            Label5.Size = new System.Drawing.Size(17, 17);
            Label5.TabIndex = 18;
            Label5.Text = "1";
            Label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            Timer1.Enabled = true;
            Timer1.Interval = 300;
            Frame2.BackColor = System.Drawing.SystemColors.Control;
            Frame2.Controls.Add(_Picture1_3);
            Frame2.Controls.Add(_Picture1_2);
            Frame2.Controls.Add(_Picture1_1);
            Frame2.Controls.Add(_Command2_3);
            Frame2.Controls.Add(_Command2_2);
            Frame2.Controls.Add(_Command2_1);
            Frame2.Controls.Add(_Picture1_0);
            Frame2.Controls.Add(_Command2_0);
            Frame2.Controls.Add(Label4);
            Frame2.Controls.Add(Label3);
            Frame2.Controls.Add(Label2);
            Frame2.Controls.Add(Label1);
            Frame2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            Frame2.Location = new System.Drawing.Point(128, 16);
            Frame2.Name = "Frame2";
            Frame2.Padding = new Padding(0);
            Frame2.RightToLeft = RightToLeft.No;
            Frame2.Size = new System.Drawing.Size(217, 121);
            Frame2.TabIndex = 4;
            Frame2.TabStop = false;
            Frame2.Text = "RELAY";
            _Picture1_3.BackColor = System.Drawing.Color.White;
            _Picture1_3.BorderStyle = BorderStyle.Fixed3D;
            _Picture1_3.Cursor = Cursors.Default;
            _Picture1_3.ForeColor = System.Drawing.SystemColors.ControlText;
            Picture1.SetIndex(_Picture1_3, 3);
            _Picture1_3.Location = new System.Drawing.Point(168, 40);
            _Picture1_3.Name = "_Picture1_3";
            _Picture1_3.RightToLeft = RightToLeft.No;
            _Picture1_3.Size = new System.Drawing.Size(25, 25);
            _Picture1_3.TabIndex = 10;
            _Picture1_3.TabStop = false;
            _Picture1_2.BackColor = System.Drawing.Color.White;
            _Picture1_2.BorderStyle = BorderStyle.Fixed3D;
            _Picture1_2.Cursor = Cursors.Default;
            _Picture1_2.ForeColor = System.Drawing.SystemColors.ControlText;
            Picture1.SetIndex(_Picture1_2, 2);
            _Picture1_2.Location = new System.Drawing.Point(120, 40);
            _Picture1_2.Name = "_Picture1_2";
            _Picture1_2.RightToLeft = RightToLeft.No;
            _Picture1_2.Size = new System.Drawing.Size(25, 25);
            _Picture1_2.TabIndex = 9;
            _Picture1_2.TabStop = false;
            _Picture1_1.BackColor = System.Drawing.Color.White;
            _Picture1_1.BorderStyle = BorderStyle.Fixed3D;
            _Picture1_1.Cursor = Cursors.Default;
            _Picture1_1.ForeColor = System.Drawing.SystemColors.ControlText;
            Picture1.SetIndex(_Picture1_1, 1);
            _Picture1_1.Location = new System.Drawing.Point(72, 40);
            _Picture1_1.Name = "_Picture1_1";
            _Picture1_1.RightToLeft = RightToLeft.No;
            _Picture1_1.Size = new System.Drawing.Size(25, 25);
            _Picture1_1.TabIndex = 8;
            _Picture1_1.TabStop = false;
            _Command2_3.BackColor = System.Drawing.SystemColors.Control;
            _Command2_3.Cursor = Cursors.Default;
            _Command2_3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            _Command2_3.ForeColor = System.Drawing.SystemColors.ControlText;
            Command2.SetIndex(_Command2_3, 3);
            _Command2_3.Location = new System.Drawing.Point(160, 72);
            _Command2_3.Name = "_Command2_3";
            _Command2_3.RightToLeft = RightToLeft.No;
            _Command2_3.Size = new System.Drawing.Size(41, 33);
            _Command2_3.TabIndex = 7;
            _Command2_3.Text = "ON";
            _Command2_3.UseVisualStyleBackColor = false;
            _Command2_2.BackColor = System.Drawing.SystemColors.Control;
            _Command2_2.Cursor = Cursors.Default;
            _Command2_2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            _Command2_2.ForeColor = System.Drawing.SystemColors.ControlText;
            Command2.SetIndex(_Command2_2, 2);
            _Command2_2.Location = new System.Drawing.Point(112, 72);
            _Command2_2.Name = "_Command2_2";
            _Command2_2.RightToLeft = RightToLeft.No;
            _Command2_2.Size = new System.Drawing.Size(41, 33);
            _Command2_2.TabIndex = 6;
            _Command2_2.Text = "ON";
            _Command2_2.UseVisualStyleBackColor = false;
            _Command2_1.BackColor = System.Drawing.SystemColors.Control;
            _Command2_1.Cursor = Cursors.Default;
            _Command2_1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            _Command2_1.ForeColor = System.Drawing.SystemColors.ControlText;
            Command2.SetIndex(_Command2_1, 1);
            _Command2_1.Location = new System.Drawing.Point(64, 72);
            _Command2_1.Name = "_Command2_1";
            _Command2_1.RightToLeft = RightToLeft.No;
            _Command2_1.Size = new System.Drawing.Size(41, 33);
            _Command2_1.TabIndex = 5;
            _Command2_1.Text = "ON";
            _Command2_1.UseVisualStyleBackColor = false;
            _Picture1_0.BackColor = System.Drawing.Color.White;
            _Picture1_0.BorderStyle = BorderStyle.Fixed3D;
            _Picture1_0.Cursor = Cursors.Default;
            _Picture1_0.ForeColor = System.Drawing.SystemColors.ControlText;
            Picture1.SetIndex(_Picture1_0, 0);
            _Picture1_0.Location = new System.Drawing.Point(24, 40);
            _Picture1_0.Name = "_Picture1_0";
            _Picture1_0.RightToLeft = RightToLeft.No;
            _Picture1_0.Size = new System.Drawing.Size(25, 25);
            _Picture1_0.TabIndex = 2;
            _Picture1_0.TabStop = false;
            _Command2_0.BackColor = System.Drawing.SystemColors.Control;
            _Command2_0.Cursor = Cursors.Default;
            _Command2_0.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            _Command2_0.ForeColor = System.Drawing.SystemColors.ControlText;
            Command2.SetIndex(_Command2_0, 0);
            _Command2_0.Location = new System.Drawing.Point(16, 72);
            _Command2_0.Name = "_Command2_0";
            _Command2_0.RightToLeft = RightToLeft.No;
            _Command2_0.Size = new System.Drawing.Size(41, 33);
            _Command2_0.TabIndex = 1;
            _Command2_0.Text = "ON";
            _Command2_0.UseVisualStyleBackColor = false;
            Label4.BackColor = System.Drawing.SystemColors.Control;
            Label4.Cursor = Cursors.Default;
            Label4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            Label4.Location = new System.Drawing.Point(172, 22);
            Label4.Name = "Label4";
            Label4.RightToLeft = RightToLeft.No;
            Label4.Size = new System.Drawing.Size(17, 17);
            Label4.TabIndex = 14;
            Label4.Text = "4";
            Label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            Label3.BackColor = System.Drawing.SystemColors.Control;
            Label3.Cursor = Cursors.Default;
            Label3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            Label3.Location = new System.Drawing.Point(124, 22);
            Label3.Name = "Label3";
            Label3.RightToLeft = RightToLeft.No;
            Label3.Size = new System.Drawing.Size(17, 17);
            Label3.TabIndex = 13;
            Label3.Text = "3";
            Label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            Label2.BackColor = System.Drawing.SystemColors.Control;
            Label2.Cursor = Cursors.Default;
            Label2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            Label2.Location = new System.Drawing.Point(76, 22);
            Label2.Name = "Label2";
            Label2.RightToLeft = RightToLeft.No;
            Label2.Size = new System.Drawing.Size(17, 17);
            Label2.TabIndex = 12;
            Label2.Text = "2";
            Label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            Label1.BackColor = System.Drawing.SystemColors.Control;
            Label1.Cursor = Cursors.Default;
            Label1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            Label1.Location = new System.Drawing.Point(28, 22);
            Label1.Name = "Label1";
            Label1.RightToLeft = RightToLeft.No;
            Label1.Size = new System.Drawing.Size(17, 17);
            Label1.TabIndex = 11;
            Label1.Text = "1";
            Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            Frame1.BackColor = System.Drawing.SystemColors.Control;
            Frame1.Controls.Add(Command1);
            Frame1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            Frame1.Location = new System.Drawing.Point(16, 16);
            Frame1.Name = "Frame1";
            Frame1.Padding = new Padding(0);
            Frame1.RightToLeft = RightToLeft.No;
            Frame1.Size = new System.Drawing.Size(105, 209);
            Frame1.TabIndex = 3;
            Frame1.TabStop = false;
            Frame1.Text = "USB PORT";
            Command1.BackColor = System.Drawing.SystemColors.Control;
            Command1.Cursor = Cursors.Default;
            Command1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            Command1.ForeColor = System.Drawing.SystemColors.ControlText;
            Command1.Location = new System.Drawing.Point(24, 64);
            Command1.Name = "Command1";
            Command1.RightToLeft = RightToLeft.No;
            Command1.Size = new System.Drawing.Size(57, 73);
            Command1.TabIndex = 0;
            Command1.Text = "OPEN";
            Command1.UseVisualStyleBackColor = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(361, 241);
            Controls.Add(Frame3);
            Controls.Add(Frame2);
            Controls.Add(Frame1);
            Cursor = Cursors.Default;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Location = new System.Drawing.Point(3, 29);
            MaximizeBox = false;
            Name = "Form1";
            RightToLeft = RightToLeft.No;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RELAY　ON_OFF";
            Frame3.ResumeLayout(false);
            (_Picture2_3 as ISupportInitialize).EndInit();
            (_Picture2_2 as ISupportInitialize).EndInit();
            (_Picture2_1 as ISupportInitialize).EndInit();
            (_Picture2_0 as ISupportInitialize).EndInit();
            Frame2.ResumeLayout(false);
            (_Picture1_3 as ISupportInitialize).EndInit();
            (_Picture1_2 as ISupportInitialize).EndInit();
            (_Picture1_1 as ISupportInitialize).EndInit();
            (_Picture1_0 as ISupportInitialize).EndInit();
            Frame1.ResumeLayout(false);
            (Command2 as ISupportInitialize).EndInit();
            (Picture1 as ISupportInitialize).EndInit();
            (Picture2 as ISupportInitialize).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Plain wrapper around the backing field. Its setter runs under
        /// MethodImplOptions.Synchronized, which locks this form instance for the duration of the
        /// assignment.
        /// </summary>
        public virtual PictureBox _Picture2_3
        {
            get
            {
                return __Picture2_3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Picture2_3 = value;
            }
        }

        public virtual PictureBox _Picture2_2
        {
            get
            {
                return __Picture2_2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Picture2_2 = value;
            }
        }

        /// <summary>
        /// Unlike the plain wrappers, this setter moves the Tick subscription. Timer1_Tick is
        /// detached from the old timer and attached to the new one, so replacing the timer leaves
        /// exactly one live subscription.
        /// </summary>
        public virtual System.Windows.Forms.Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Delegates built from the same method and target compare equal, so this new
                // delegate can remove the one added on an earlier assignment.
                EventHandler eventHandler = Timer1_Tick;
                if (_Timer1 is object)
                {
                    _Timer1.Tick -= eventHandler;
                }

                _Timer1 = value;
                if (_Timer1 is object)
                {
                    _Timer1.Tick += eventHandler;
                }
            }
        }

        public virtual PictureBox _Picture2_1
        {
            get
            {
                return __Picture2_1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Picture2_1 = value;
            }
        }

        public virtual PictureBox _Picture2_0
        {
            get
            {
                return __Picture2_0;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Picture2_0 = value;
            }
        }

        public virtual Label Label8
        {
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        public virtual Label Label7
        {
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        public virtual Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        public virtual Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        public virtual GroupBox Frame3
        {
            get
            {
                return _Frame3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Frame3 = value;
            }
        }

        public virtual PictureBox _Picture1_3
        {
            get
            {
                return __Picture1_3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Picture1_3 = value;
            }
        }

        public virtual PictureBox _Picture1_2
        {
            get
            {
                return __Picture1_2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Picture1_2 = value;
            }
        }

        public virtual PictureBox _Picture1_1
        {
            get
            {
                return __Picture1_1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Picture1_1 = value;
            }
        }

        public virtual Button _Command2_3
        {
            get
            {
                return __Command2_3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Command2_3 = value;
            }
        }

        public virtual Button _Command2_2
        {
            get
            {
                return __Command2_2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Command2_2 = value;
            }
        }

        public virtual Button _Command2_1
        {
            get
            {
                return __Command2_1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Command2_1 = value;
            }
        }

        public virtual PictureBox _Picture1_0
        {
            get
            {
                return __Picture1_0;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Picture1_0 = value;
            }
        }

        public virtual Button _Command2_0
        {
            get
            {
                return __Command2_0;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __Command2_0 = value;
            }
        }

        public virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        public virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        public virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        public virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        public virtual GroupBox Frame2
        {
            get
            {
                return _Frame2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Frame2 = value;
            }
        }

        /// <summary>
        /// Moves the Click subscription to Command1_Click whenever the button is replaced, in the
        /// same way as Timer1.
        /// </summary>
        public virtual Button Command1
        {
            get
            {
                return _Command1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Command1_Click;
                if (_Command1 is object)
                {
                    _Command1.Click -= eventHandler;
                }

                _Command1 = value;
                if (_Command1 is object)
                {
                    _Command1.Click += eventHandler;
                }
            }
        }

        public virtual GroupBox Frame1
        {
            get
            {
                return _Frame1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Frame1 = value;
            }
        }

        /// <summary>
        /// One Click handler serves all four relay buttons. Command2_Click recovers which button
        /// was pressed through GetIndex, using the indices 0 to 3 assigned with SetIndex.
        /// </summary>
        public virtual Microsoft.VisualBasic.Compatibility.VB6.ButtonArray Command2
        {
            get
            {
                return _Command2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Command2_Click;
                if (_Command2 is object)
                {
                    _Command2.Click -= eventHandler;
                }

                _Command2 = value;
                if (_Command2 is object)
                {
                    _Command2.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Picture1 indexes the four relay indicator boxes, and Picture2 indexes the four input
        /// boxes.
        /// </summary>
        public virtual Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray Picture1
        {
            get
            {
                return _Picture1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Picture1 = value;
            }
        }

        public virtual Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray Picture2
        {
            get
            {
                return _Picture2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Picture2 = value;
            }
        }
        /// <summary>
        /// InitializeComponent leaves Timer1 enabled. This handler turns it off so no polling
        /// happens before a device handle exists.
        /// </summary>
        private void Form1_Load(object eventSender, EventArgs eventArgs)
        {
            // Indices 0 to 3 match the SetIndex calls, so all four relay buttons stay unusable
            // until a successful open.
            for (short i = 0; i <= 3; i++)
                Command2[i].Enabled = false;

            Timer1.Enabled = false;
            // All relay bits start cleared, which matches the initial "ON" captions and white
            // indicator boxes.
            Re_Buf = 0;
        }

        private void Form1_FormClosed(object eventSender, FormClosedEventArgs eventArgs)
        {
            // Closes whatever handle FtHandle holds when the window closes. The return code is not
            // checked.
            FT_Close(FtHandle);
        }

        /// <summary>
        /// The button caption doubles as the connection state: "OPEN" means no device is open, and
        /// "CLOSE" means one is.
        /// </summary>
        private void Command1_Click(object eventSender, EventArgs eventArgs)
        {
            int Ret, stat;
            if (Command1.Text == "OPEN")
            {
                // Ｆｔ＿Ｏｐｅｎ実行
                Ret = FT_Open(0, ref FtHandle);
                // The three return codes are summed, and the setup counts as successful only when
                // the sum equals FT_OK (0). For example, 0 + 0 + 0 enables the UI. If the open
                // returns 2, the sum is already nonzero and the else branch runs.
                stat = Ret;
                // Recorded so that a failure during setup closes the handle only if the open
                // itself succeeded.
                bool opened = Ret == FT_OK;

                // ボーレート設定
                Ret = FT_SetBaudRate(FtHandle, 9600);
                // The rate is fixed at 9600, and its return code is added into stat.
                stat = stat + Ret;

                // モード設定（Ｂｉｔ－Ｂａｎｇ／１１１１）
                Ret = FT_SetBitMode(FtHandle, 0xF, 0x1);
                // The mask 0xF is the 1111 named in the comment above, and 0x1 is the mode value.
                // The relay writes use only these low four bits.
                stat = stat + Ret;

                // 正常に設定されているか
                if (stat == FT_OK)
                {
                    // Enabling the buttons and the timer only here ensures that writes and reads
                    // happen only after all three setup calls returned FT_OK.
                    for (short i = 0; i <= 3; i++)
                        Command2[i].Enabled = true;

                    // ＬＥＤ点灯
                    Timer1.Enabled = true;
                    // Flips the caption, so the next click takes the close path.
                    Command1.Text = "CLOSE";
                }
                else if (opened)
                {
                    // 設定に失敗したらクローズ
                    FT_Close(FtHandle);
                }
            }
            else // ポート
            {
                // Re_Buf, the red relay boxes and the ON/OFF captions are left unchanged here.
                // After reopening, the next relay write sends the bits that were kept.
                FT_Close(FtHandle);
                for (short i = 0; i <= 3; i++)
                {
                    Command2[i].Enabled = false;
                }

                // ＬＥＤ消灯
                Timer1.Enabled = false;
                // Restores the caption, so the next click takes the open path again.
                Command1.Text = "OPEN";
            }
        }

        private void Command2_Click(object eventSender, EventArgs eventArgs)
        {
            // The index is 0 to 3 and selects both the bit and the matching Picture1 box.
            var Index = Command2.GetIndex((Button)eventSender);
            // Written starts at 1, and the driver call receives it by reference. The value is not
            // checked afterwards.
            int Ret, Written = 1;
            // A caption of "ON" means this relay is currently off, so pressing sets its bit;
            // otherwise the bit is cleared.
            if (Command2[Index].Text == "ON")
            {
                // Index n maps to bit value 1, 2, 4 or 8 (that is, 1 << n). For example, with
                // Re_Buf = 5 (relays 0 and 2 on), pressing button 1 gives 5 | 2 = 7.
                switch (Index)
                {
                    case 0:
                        {
                            Re_Buf = (byte)(Re_Buf | 1);
                            break;
                        }

                    case 1:
                        {
                            Re_Buf = (byte)(Re_Buf | 2);
                            break;
                        }

                    case 2:
                        {
                            Re_Buf = (byte)(Re_Buf | 4);
                            break;
                        }

                    case 3:
                        {
                            Re_Buf = (byte)(Re_Buf | 8);
                            break;
                        }
                }

                // 送信
                Ret = FT_WriteByte(FtHandle, ref Re_Buf, 1, ref Written);

                // The caption and the indicator change only when the write returns FT_OK. Re_Buf
                // has already been updated before the write.
                if (Ret == FT_OK)
                {
                    Picture1[Index].BackColor = System.Drawing.Color.Red;
                    Command2[Index].Text = "OFF";
                }
            }
            else
            {
                // Clears only this relay's bit and keeps the others. For example, 7 & ~2 = 5 turns
                // relay 1 off and leaves relays 0 and 2 on. The byte cast is needed because ~
                // yields an int.
                switch (Index)
                {
                    case 0:
                        {
                            Re_Buf = (byte)(Re_Buf & ~1);
                            break;
                        }

                    case 1:
                        {
                            Re_Buf = (byte)(Re_Buf & ~2);
                            break;
                        }

                    case 2:
                        {
                            Re_Buf = (byte)(Re_Buf & ~4);
                            break;
                        }

                    case 3:
                        {
                            Re_Buf = (byte)(Re_Buf & ~8);
                            break;
                        }
                }

                // 送信
                Ret = FT_WriteByte(FtHandle, ref Re_Buf, 1, ref Written);

                // On success, the indicator goes back to white and the caption back to "ON", ready
                // for the next press to set the bit again.
                if (Ret == FT_OK)
                {
                    Picture1[Index].BackColor = System.Drawing.Color.White;
                    Command2[Index].Text = "ON";
                }
            }
        }

        /// <summary>
        /// Runs every 300 ms while enabled, which is only between a successful open and a close.
        /// Buf starts at 0, and the return code of FT_GetBitMode is not checked.
        /// </summary>
        private void Timer1_Tick(object eventSender, EventArgs eventArgs)
        {
            byte Buf = 0;
            FT_GetBitMode(FtHandle, ref Buf);
            // The four inputs are read from the high nibble, with bits 0x10, 0x20, 0x40 and 0x80
            // mapping to boxes 0 to 3. The low nibble holds the relay outputs and is ignored here.
            // For example, Buf = 0x5F turns boxes 0 and 2 red and leaves boxes 1 and 3 white.
            if ((Buf & 0x10) > 0) // ｒｄ０
            {
                Picture2[0].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                Picture2[0].BackColor = System.Drawing.Color.White;
            }
            // ｒｄ１
            if ((Buf & 0x20) > 0)
            {
                Picture2[1].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                Picture2[1].BackColor = System.Drawing.Color.White;
            }
            // ｒｄ２
            if ((Buf & 0x40) > 0)
            {
                Picture2[2].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                Picture2[2].BackColor = System.Drawing.Color.White;
            }
            // ｒｄ３
            if ((Buf & 0x80) > 0)
            {
                // Bit 0x80 is the highest bit of the byte, so it feeds the last input box.
                Picture2[3].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                Picture2[3].BackColor = System.Drawing.Color.White;
            }
        }
    }
}
