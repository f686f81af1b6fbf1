namespace Wp7Theme
{
    partial class frmSendMsg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toLbl = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.keyboard = new System.Windows.Forms.Panel();
            this.pBtn = new System.Windows.Forms.Button();
            this.oBtn = new System.Windows.Forms.Button();
            this.iBtn = new System.Windows.Forms.Button();
            this.uBtn = new System.Windows.Forms.Button();
            this.yBtn = new System.Windows.Forms.Button();
            this.tBtn = new System.Windows.Forms.Button();
            this.rBtn = new System.Windows.Forms.Button();
            this.eBtn = new System.Windows.Forms.Button();
            this.wBtn = new System.Windows.Forms.Button();
            this.lBtn = new System.Windows.Forms.Button();
            this.kBtn = new System.Windows.Forms.Button();
            this.jBtn = new System.Windows.Forms.Button();
            this.hBtn = new System.Windows.Forms.Button();
            this.gBtn = new System.Windows.Forms.Button();
            this.fBtn = new System.Windows.Forms.Button();
            this.dBtn = new System.Windows.Forms.Button();
            this.mBtn = new System.Windows.Forms.Button();
            this.nBtn = new System.Windows.Forms.Button();
            this.bBtn = new System.Windows.Forms.Button();
            this.vBtn = new System.Windows.Forms.Button();
            this.cBtn = new System.Windows.Forms.Button();
            this.xBtn = new System.Windows.Forms.Button();
            this.zBtn = new System.Windows.Forms.Button();
            this.sBtn = new System.Windows.Forms.Button();
            this.bksp = new System.Windows.Forms.Button();
            this.btnSpace = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnComma = new System.Windows.Forms.Button();
            this.dotBtn = new System.Windows.Forms.Button();
            this.btnHappy = new System.Windows.Forms.Button();
            this.btnSlash = new System.Windows.Forms.Button();
            this.btn123 = new System.Windows.Forms.Button();
            this.btnCap = new System.Windows.Forms.Button();
            this.aBtn = new System.Windows.Forms.Button();
            this.qBtn = new System.Windows.Forms.Button();
            this.keyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Segoe UI", 28F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 49);
            this.label1.Text = "send text";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 20);
            this.label2.Text = "To:";
            // 
            // toLbl
            // 
            this.toLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toLbl.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular);
            this.toLbl.ForeColor = System.Drawing.Color.White;
            this.toLbl.Location = new System.Drawing.Point(45, 64);
            this.toLbl.Name = "toLbl";
            this.toLbl.Size = new System.Drawing.Size(192, 20);
            this.toLbl.Text = "<name here>";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 87);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(234, 50);
            this.textBox1.TabIndex = 3;
            // 
            // keyboard
            // 
            this.keyboard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.keyboard.BackColor = System.Drawing.Color.FromArgb(53, 53, 53);
            this.keyboard.Controls.Add(this.pBtn);
            this.keyboard.Controls.Add(this.oBtn);
            this.keyboard.Controls.Add(this.iBtn);
            this.keyboard.Controls.Add(this.uBtn);
            this.keyboard.Controls.Add(this.yBtn);
            this.keyboard.Controls.Add(this.tBtn);
            this.keyboard.Controls.Add(this.rBtn);
            this.keyboard.Controls.Add(this.eBtn);
            this.keyboard.Controls.Add(this.wBtn);
            this.keyboard.Controls.Add(this.lBtn);
            this.keyboard.Controls.Add(this.kBtn);
            this.keyboard.Controls.Add(this.jBtn);
            this.keyboard.Controls.Add(this.hBtn);
            this.keyboard.Controls.Add(this.gBtn);
            this.keyboard.Controls.Add(this.fBtn);
            this.keyboard.Controls.Add(this.dBtn);
            this.keyboard.Controls.Add(this.mBtn);
            this.keyboard.Controls.Add(this.nBtn);
            this.keyboard.Controls.Add(this.bBtn);
            this.keyboard.Controls.Add(this.vBtn);
            this.keyboard.Controls.Add(this.cBtn);
            this.keyboard.Controls.Add(this.xBtn);
            this.keyboard.Controls.Add(this.zBtn);
            this.keyboard.Controls.Add(this.sBtn);
            this.keyboard.Controls.Add(this.bksp);
            this.keyboard.Controls.Add(this.btnSpace);
            this.keyboard.Controls.Add(this.button2);
            this.keyboard.Controls.Add(this.button1);
            this.keyboard.Controls.Add(this.btnComma);
            this.keyboard.Controls.Add(this.dotBtn);
            this.keyboard.Controls.Add(this.btnHappy);
            this.keyboard.Controls.Add(this.btnSlash);
            this.keyboard.Controls.Add(this.btn123);
            this.keyboard.Controls.Add(this.btnCap);
            this.keyboard.Controls.Add(this.aBtn);
            this.keyboard.Controls.Add(this.qBtn);
            this.keyboard.Location = new System.Drawing.Point(0, 143);
            this.keyboard.Name = "keyboard";
            this.keyboard.Size = new System.Drawing.Size(237, 181);
            this.keyboard.GotFocus += new System.EventHandler(this.keyboard_GotFocus);
            // 
            // pBtn
            // 
            this.pBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pBtn.ForeColor = System.Drawing.Color.White;
            this.pBtn.Location = new System.Drawing.Point(212, 3);
            this.pBtn.Name = "pBtn";
            this.pBtn.Size = new System.Drawing.Size(25, 34);
            this.pBtn.TabIndex = 0;
            this.pBtn.Text = "p";
            this.pBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // oBtn
            // 
            this.oBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.oBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.oBtn.ForeColor = System.Drawing.Color.White;
            this.oBtn.Location = new System.Drawing.Point(188, 3);
            this.oBtn.Name = "oBtn";
            this.oBtn.Size = new System.Drawing.Size(25, 34);
            this.oBtn.TabIndex = 0;
            this.oBtn.Text = "o";
            this.oBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // iBtn
            // 
            this.iBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.iBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.iBtn.ForeColor = System.Drawing.Color.White;
            this.iBtn.Location = new System.Drawing.Point(165, 3);
            this.iBtn.Name = "iBtn";
            this.iBtn.Size = new System.Drawing.Size(25, 34);
            this.iBtn.TabIndex = 0;
            this.iBtn.Text = "i";
            this.iBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // uBtn
            // 
            this.uBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uBtn.ForeColor = System.Drawing.Color.White;
            this.uBtn.Location = new System.Drawing.Point(142, 3);
            this.uBtn.Name = "uBtn";
            this.uBtn.Size = new System.Drawing.Size(25, 34);
            this.uBtn.TabIndex = 0;
            this.uBtn.Text = "u";
            this.uBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // yBtn
            // 
            this.yBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.yBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.yBtn.ForeColor = System.Drawing.Color.White;
            this.yBtn.Location = new System.Drawing.Point(119, 3);
            this.yBtn.Name = "yBtn";
            this.yBtn.Size = new System.Drawing.Size(25, 34);
            this.yBtn.TabIndex = 0;
            this.yBtn.Text = "y";
            this.yBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // tBtn
            // 
            this.tBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tBtn.ForeColor = System.Drawing.Color.White;
            this.tBtn.Location = new System.Drawing.Point(96, 3);
            this.tBtn.Name = "tBtn";
            this.tBtn.Size = new System.Drawing.Size(25, 34);
            this.tBtn.TabIndex = 0;
            this.tBtn.Text = "t";
            this.tBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // rBtn
            // 
            this.rBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rBtn.ForeColor = System.Drawing.Color.White;
            this.rBtn.Location = new System.Drawing.Point(73, 3);
            this.rBtn.Name = "rBtn";
            this.rBtn.Size = new System.Drawing.Size(25, 34);
            this.rBtn.TabIndex = 0;
            this.rBtn.Text = "r";
            this.rBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // eBtn
            // 
            this.eBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.eBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.eBtn.ForeColor = System.Drawing.Color.White;
            this.eBtn.Location = new System.Drawing.Point(50, 3);
            this.eBtn.Name = "eBtn";
            this.eBtn.Size = new System.Drawing.Size(25, 34);
            this.eBtn.TabIndex = 0;
            this.eBtn.Text = "e";
            this.eBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // wBtn
            // 
            this.wBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.wBtn.ForeColor = System.Drawing.Color.White;
            this.wBtn.Location = new System.Drawing.Point(27, 3);
            this.wBtn.Name = "wBtn";
            this.wBtn.Size = new System.Drawing.Size(25, 34);
            this.wBtn.TabIndex = 0;
            this.wBtn.Text = "w";
            this.wBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // lBtn
            // 
            this.lBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lBtn.ForeColor = System.Drawing.Color.White;
            this.lBtn.Location = new System.Drawing.Point(201, 37);
            this.lBtn.Name = "lBtn";
            this.lBtn.Size = new System.Drawing.Size(37, 34);
            this.lBtn.TabIndex = 0;
            this.lBtn.Text = "l";
            this.lBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // kBtn
            // 
            this.kBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.kBtn.ForeColor = System.Drawing.Color.White;
            this.kBtn.Location = new System.Drawing.Point(178, 37);
            this.kBtn.Name = "kBtn";
            this.kBtn.Size = new System.Drawing.Size(25, 34);
            this.kBtn.TabIndex = 0;
            this.kBtn.Text = "k";
            this.kBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // jBtn
            // 
            this.jBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.jBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.jBtn.ForeColor = System.Drawing.Color.White;
            this.jBtn.Location = new System.Drawing.Point(155, 37);
            this.jBtn.Name = "jBtn";
            this.jBtn.Size = new System.Drawing.Size(25, 34);
            this.jBtn.TabIndex = 0;
            this.jBtn.Text = "j";
            this.jBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // hBtn
            // 
            this.hBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.hBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.hBtn.ForeColor = System.Drawing.Color.White;
            this.hBtn.Location = new System.Drawing.Point(132, 37);
            this.hBtn.Name = "hBtn";
            this.hBtn.Size = new System.Drawing.Size(25, 34);
            this.hBtn.TabIndex = 0;
            this.hBtn.Text = "h";
            this.hBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // gBtn
            // 
            this.gBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.gBtn.ForeColor = System.Drawing.Color.White;
            this.gBtn.Location = new System.Drawing.Point(109, 37);
            this.gBtn.Name = "gBtn";
            this.gBtn.Size = new System.Drawing.Size(25, 34);
            this.gBtn.TabIndex = 0;
            this.gBtn.Text = "g";
            this.gBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // fBtn
            // 
            this.fBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.fBtn.ForeColor = System.Drawing.Color.White;
            this.fBtn.Location = new System.Drawing.Point(85, 37);
            this.fBtn.Name = "fBtn";
            this.fBtn.Size = new System.Drawing.Size(25, 34);
            this.fBtn.TabIndex = 0;
            this.fBtn.Text = "f";
            this.fBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // dBtn
            // 
            this.dBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dBtn.ForeColor = System.Drawing.Color.White;
            this.dBtn.Location = new System.Drawing.Point(62, 37);
            this.dBtn.Name = "dBtn";
            this.dBtn.Size = new System.Drawing.Size(25, 34);
            this.dBtn.TabIndex = 0;
            this.dBtn.Text = "d";
            this.dBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // mBtn
            // 
            this.mBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mBtn.ForeColor = System.Drawing.Color.White;
            this.mBtn.Location = new System.Drawing.Point(178, 73);
            this.mBtn.Name = "mBtn";
            this.mBtn.Size = new System.Drawing.Size(25, 34);
            this.mBtn.TabIndex = 0;
            this.mBtn.Text = "m";
            this.mBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // nBtn
            // 
            this.nBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.nBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.nBtn.ForeColor = System.Drawing.Color.White;
            this.nBtn.Location = new System.Drawing.Point(155, 73);
            this.nBtn.Name = "nBtn";
            this.nBtn.Size = new System.Drawing.Size(25, 34);
            this.nBtn.TabIndex = 0;
            this.nBtn.Text = "n";
            this.nBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // bBtn
            // 
            this.bBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.bBtn.ForeColor = System.Drawing.Color.White;
            this.bBtn.Location = new System.Drawing.Point(132, 73);
            this.bBtn.Name = "bBtn";
            this.bBtn.Size = new System.Drawing.Size(25, 34);
            this.bBtn.TabIndex = 0;
            this.bBtn.Text = "b";
            this.bBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // vBtn
            // 
            this.vBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.vBtn.ForeColor = System.Drawing.Color.White;
            this.vBtn.Location = new System.Drawing.Point(109, 73);
            this.vBtn.Name = "vBtn";
            this.vBtn.Size = new System.Drawing.Size(25, 34);
            this.vBtn.TabIndex = 0;
            this.vBtn.Text = "v";
            this.vBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // cBtn
            // 
            this.cBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cBtn.ForeColor = System.Drawing.Color.White;
            this.cBtn.Location = new System.Drawing.Point(85, 73);
            this.cBtn.Name = "cBtn";
            this.cBtn.Size = new System.Drawing.Size(25, 34);
            this.cBtn.TabIndex = 0;
            this.cBtn.Text = "c";
            this.cBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // xBtn
            // 
            this.xBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.xBtn.ForeColor = System.Drawing.Color.White;
            this.xBtn.Location = new System.Drawing.Point(62, 73);
            this.xBtn.Name = "xBtn";
            this.xBtn.Size = new System.Drawing.Size(25, 34);
            this.xBtn.TabIndex = 0;
            this.xBtn.Text = "x";
            this.xBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // zBtn
            // 
            this.zBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.zBtn.ForeColor = System.Drawing.Color.White;
            this.zBtn.Location = new System.Drawing.Point(37, 73);
            this.zBtn.Name = "zBtn";
            this.zBtn.Size = new System.Drawing.Size(25, 34);
            this.zBtn.TabIndex = 0;
            this.zBtn.Text = "z";
            this.zBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // sBtn
            // 
            this.sBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.sBtn.ForeColor = System.Drawing.Color.White;
            this.sBtn.Location = new System.Drawing.Point(37, 37);
            this.sBtn.Name = "sBtn";
            this.sBtn.Size = new System.Drawing.Size(25, 34);
            this.sBtn.TabIndex = 0;
            this.sBtn.Text = "s";
            this.sBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // bksp
            // 
            this.bksp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bksp.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.bksp.ForeColor = System.Drawing.Color.White;
            this.bksp.Location = new System.Drawing.Point(202, 73);
            this.bksp.Name = "bksp";
            this.bksp.Size = new System.Drawing.Size(33, 34);
            this.bksp.TabIndex = 0;
            this.bksp.Text = "<--";
            this.bksp.Click += new System.EventHandler(this.bksp_Click);
            // 
            // btnSpace
            // 
            this.btnSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpace.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSpace.ForeColor = System.Drawing.Color.White;
            this.btnSpace.Location = new System.Drawing.Point(85, 110);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.Size = new System.Drawing.Size(82, 34);
            this.btnSpace.TabIndex = 0;
            this.btnSpace.Text = "space";
            this.btnSpace.Click += new System.EventHandler(this.btnSpace_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(178, 150);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(59, 24);
            this.button2.TabIndex = 0;
            this.button2.Text = "Cancel";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(6, 150);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(46, 24);
            this.button1.TabIndex = 0;
            this.button1.Text = "Send";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnComma
            // 
            this.btnComma.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnComma.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnComma.ForeColor = System.Drawing.Color.White;
            this.btnComma.Location = new System.Drawing.Point(188, 110);
            this.btnComma.Name = "btnComma";
            this.btnComma.Size = new System.Drawing.Size(25, 34);
            this.btnComma.TabIndex = 0;
            this.btnComma.Text = ",";
            this.btnComma.Click += new System.EventHandler(this.letterClicked);
            // 
            // dotBtn
            // 
            this.dotBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dotBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dotBtn.ForeColor = System.Drawing.Color.White;
            this.dotBtn.Location = new System.Drawing.Point(165, 110);
            this.dotBtn.Name = "dotBtn";
            this.dotBtn.Size = new System.Drawing.Size(25, 34);
            this.dotBtn.TabIndex = 0;
            this.dotBtn.Text = ".";
            this.dotBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // btnHappy
            // 
            this.btnHappy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHappy.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnHappy.ForeColor = System.Drawing.Color.White;
            this.btnHappy.Location = new System.Drawing.Point(62, 110);
            this.btnHappy.Name = "btnHappy";
            this.btnHappy.Size = new System.Drawing.Size(25, 34);
            this.btnHappy.TabIndex = 0;
            this.btnHappy.Text = ":-)";
            this.btnHappy.Click += new System.EventHandler(this.letterClicked);
            // 
            // btnSlash
            // 
            this.btnSlash.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSlash.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSlash.ForeColor = System.Drawing.Color.White;
            this.btnSlash.Location = new System.Drawing.Point(37, 110);
            this.btnSlash.Name = "btnSlash";
            this.btnSlash.Size = new System.Drawing.Size(25, 34);
            this.btnSlash.TabIndex = 0;
            this.btnSlash.Text = "/";
            this.btnSlash.Click += new System.EventHandler(this.letterClicked);
            // 
            // btn123
            // 
            this.btn123.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btn123.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn123.ForeColor = System.Drawing.Color.White;
            this.btn123.Location = new System.Drawing.Point(4, 110);
            this.btn123.Name = "btn123";
            this.btn123.Size = new System.Drawing.Size(33, 34);
            this.btn123.TabIndex = 0;
            this.btn123.Text = "123";
            this.btn123.Click += new System.EventHandler(this.btn123_Click);
            // 
            // btnCap
            // 
            this.btnCap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCap.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnCap.ForeColor = System.Drawing.Color.White;
            this.btnCap.Location = new System.Drawing.Point(4, 73);
            this.btnCap.Name = "btnCap";
            this.btnCap.Size = new System.Drawing.Size(33, 34);
            this.btnCap.TabIndex = 0;
            this.btnCap.Text = "cap";
            this.btnCap.Click += new System.EventHandler(this.btnCap_Click);
            // 
            // aBtn
            // 
            this.aBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.aBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.aBtn.ForeColor = System.Drawing.Color.White;
            this.aBtn.Location = new System.Drawing.Point(4, 37);
            this.aBtn.Name = "aBtn";
            this.aBtn.Size = new System.Drawing.Size(33, 34);
            this.aBtn.TabIndex = 0;
            this.aBtn.Text = "a";
            this.aBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // qBtn
            // 
            this.qBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.qBtn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.qBtn.ForeColor = System.Drawing.Color.White;
            this.qBtn.Location = new System.Drawing.Point(4, 3);
            this.qBtn.Name = "qBtn";
            this.qBtn.Size = new System.Drawing.Size(25, 34);
            this.qBtn.TabIndex = 0;
            this.qBtn.Text = "q";
            this.qBtn.Click += new System.EventHandler(this.letterClicked);
            // 
            // frmSendMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(53, 53, 53);
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.keyboard);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.toLbl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmSendMsg";
            this.Text = "frmSendMsg";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.keyboard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel keyboard;
        private System.Windows.Forms.Button pBtn;
        private System.Windows.Forms.Button oBtn;
        private System.Windows.Forms.Button iBtn;
        private System.Windows.Forms.Button uBtn;
        private System.Windows.Forms.Button yBtn;
        private System.Windows.Forms.Button tBtn;
        private System.Windows.Forms.Button rBtn;
        private System.Windows.Forms.Button eBtn;
        private System.Windows.Forms.Button wBtn;
        private System.Windows.Forms.Button lBtn;
        private System.Windows.Forms.Button kBtn;
        private System.Windows.Forms.Button jBtn;
        private System.Windows.Forms.Button hBtn;
        private System.Windows.Forms.Button gBtn;
        private System.Windows.Forms.Button fBtn;
        private System.Windows.Forms.Button dBtn;
        private System.Windows.Forms.Button mBtn;
        private System.Windows.Forms.Button nBtn;
        private System.Windows.Forms.Button bBtn;
        private System.Windows.Forms.Button vBtn;
        private System.Windows.Forms.Button cBtn;
        private System.Windows.Forms.Button xBtn;
        private System.Windows.Forms.Button zBtn;
        private System.Windows.Forms.Button sBtn;
        private System.Windows.Forms.Button bksp;
        private System.Windows.Forms.Button btnSpace;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnComma;
        private System.Windows.Forms.Button dotBtn;
        private System.Windows.Forms.Button btnHappy;
        private System.Windows.Forms.Button btnSlash;
        private System.Windows.Forms.Button btn123;
        private System.Windows.Forms.Button btnCap;
        private System.Windows.Forms.Button aBtn;
        private System.Windows.Forms.Button qBtn;
        public System.Windows.Forms.Label toLbl;
    }
}
