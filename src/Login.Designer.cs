namespace Selrino
{
    partial class Login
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            txt_UserName = new TextBox();
            lblUserName = new Label();
            lblPassword = new Label();
            txt_Password = new TextBox();
            btnLogin = new Button();
            workerLoading = new System.ComponentModel.BackgroundWorker();
            layout_Container = new SplitContainer();
            lbl_Description = new Label();
            lbl_CompanyName = new Label();
            pictureBox1 = new PictureBox();
            link_PrivacyPolicy = new LinkLabel();
            link_Register = new LinkLabel();
            link_Forgot = new LinkLabel();
            cb_Remember = new CheckBox();
            lbl_updateMessage = new Label();
            btn_Cancel = new Button();
            lbl_Login = new Label();
            pnl_btn_Login = new Panel();
            loader = new PictureBox();
            pnl_Password = new Panel();
            pictureBox2 = new PictureBox();
            pnl_UserName = new Panel();
            img_UserName = new PictureBox();
            errorProvider1 = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)layout_Container).BeginInit();
            layout_Container.Panel1.SuspendLayout();
            layout_Container.Panel2.SuspendLayout();
            layout_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            pnl_btn_Login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)loader).BeginInit();
            pnl_Password.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            pnl_UserName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)img_UserName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // txt_UserName
            // 
            txt_UserName.BorderStyle = BorderStyle.None;
            txt_UserName.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point);
            txt_UserName.Location = new Point(41, 11);
            txt_UserName.Margin = new Padding(6, 7, 6, 7);
            txt_UserName.Name = "txt_UserName";
            txt_UserName.Size = new Size(280, 25);
            txt_UserName.TabIndex = 0;
            txt_UserName.Validating += txt_UserName_Validating;
            txt_UserName.Validated += txt_UserName_Validated;
            // 
            // lblUserName
            // 
            lblUserName.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblUserName.ForeColor = SystemColors.Window;
            lblUserName.Location = new Point(61, 160);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new Size(109, 28);
            lblUserName.TabIndex = 3;
            lblUserName.Text = "Username";
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblPassword.ForeColor = SystemColors.Window;
            lblPassword.Location = new Point(61, 256);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(93, 28);
            lblPassword.TabIndex = 4;
            lblPassword.Text = "Password";
            // 
            // txt_Password
            // 
            txt_Password.BorderStyle = BorderStyle.None;
            txt_Password.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point);
            txt_Password.Location = new Point(41, 11);
            txt_Password.Margin = new Padding(6, 7, 6, 7);
            txt_Password.Name = "txt_Password";
            txt_Password.Size = new Size(280, 25);
            txt_Password.TabIndex = 1;
            txt_Password.UseSystemPasswordChar = true;
            txt_Password.Validating += txt_Password_Validating;
            txt_Password.Validated += txt_Password_Validated;
            // 
            // btnLogin
            // 
            btnLogin.BackColor = Color.FromArgb(200, 108, 131);
            btnLogin.BackgroundImageLayout = ImageLayout.None;
            btnLogin.Cursor = Cursors.Hand;
            btnLogin.FlatAppearance.BorderColor = Color.Black;
            btnLogin.FlatAppearance.BorderSize = 0;
            btnLogin.FlatStyle = FlatStyle.Flat;
            btnLogin.Font = new Font("Bahnschrift", 12F, FontStyle.Regular, GraphicsUnit.Point);
            btnLogin.ForeColor = Color.White;
            btnLogin.ImageAlign = ContentAlignment.BottomRight;
            btnLogin.Location = new Point(66, 393);
            btnLogin.Margin = new Padding(0);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(343, 51);
            btnLogin.TabIndex = 3;
            btnLogin.Text = "Login";
            btnLogin.UseVisualStyleBackColor = false;
            btnLogin.Click += btnLogin_Click;
            // 
            // layout_Container
            // 
            layout_Container.Dock = DockStyle.Bottom;
            layout_Container.Location = new Point(0, -3);
            layout_Container.Margin = new Padding(0);
            layout_Container.Name = "layout_Container";
            // 
            // layout_Container.Panel1
            // 
            layout_Container.Panel1.BackColor = Color.Transparent;
            layout_Container.Panel1.BackgroundImage = (Image)resources.GetObject("layout_Container.Panel1.BackgroundImage");
            layout_Container.Panel1.Controls.Add(lbl_Description);
            layout_Container.Panel1.Controls.Add(lbl_CompanyName);
            layout_Container.Panel1.Controls.Add(pictureBox1);
            // 
            // layout_Container.Panel2
            // 
            layout_Container.Panel2.BackColor = Color.FromArgb(62, 130, 195);
            layout_Container.Panel2.Controls.Add(link_PrivacyPolicy);
            layout_Container.Panel2.Controls.Add(link_Register);
            layout_Container.Panel2.Controls.Add(link_Forgot);
            layout_Container.Panel2.Controls.Add(cb_Remember);
            layout_Container.Panel2.Controls.Add(lbl_updateMessage);
            layout_Container.Panel2.Controls.Add(btn_Cancel);
            layout_Container.Panel2.Controls.Add(lbl_Login);
            layout_Container.Panel2.Controls.Add(pnl_btn_Login);
            layout_Container.Panel2.Controls.Add(pnl_Password);
            layout_Container.Panel2.Controls.Add(pnl_UserName);
            layout_Container.Panel2.Controls.Add(lblUserName);
            layout_Container.Panel2.Controls.Add(btnLogin);
            layout_Container.Panel2.Controls.Add(lblPassword);
            layout_Container.Size = new Size(914, 639);
            layout_Container.SplitterDistance = 457;
            layout_Container.SplitterWidth = 1;
            layout_Container.TabIndex = 0;
            layout_Container.TabStop = false;
            // 
            // lbl_Description
            // 
            lbl_Description.BackColor = Color.Transparent;
            lbl_Description.FlatStyle = FlatStyle.Flat;
            lbl_Description.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
            lbl_Description.ForeColor = Color.MidnightBlue;
            lbl_Description.Location = new Point(26, 341);
            lbl_Description.Name = "lbl_Description";
            lbl_Description.Size = new Size(413, 75);
            lbl_Description.TabIndex = 0;
            lbl_Description.Text = "Login to your account using the login form and access your addons ";
            lbl_Description.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_CompanyName
            // 
            lbl_CompanyName.AutoSize = true;
            lbl_CompanyName.BackColor = Color.Transparent;
            lbl_CompanyName.Font = new Font("Segoe UI", 16F, FontStyle.Bold, GraphicsUnit.Point);
            lbl_CompanyName.ForeColor = Color.SteelBlue;
            lbl_CompanyName.Location = new Point(70, 301);
            lbl_CompanyName.Name = "lbl_CompanyName";
            lbl_CompanyName.Size = new Size(357, 37);
            lbl_CompanyName.TabIndex = 1;
            lbl_CompanyName.Text = "Welcome to Selrino";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(148, 146);
            pictureBox1.Margin = new Padding(3, 4, 3, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(153, 151);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // link_PrivacyPolicy
            // 
            link_PrivacyPolicy.AutoSize = true;
            link_PrivacyPolicy.CausesValidation = false;
            link_PrivacyPolicy.ForeColor = SystemColors.Window;
            link_PrivacyPolicy.LinkColor = Color.White;
            link_PrivacyPolicy.Location = new Point(318, 591);
            link_PrivacyPolicy.Name = "link_PrivacyPolicy";
            link_PrivacyPolicy.Size = new Size(97, 20);
            link_PrivacyPolicy.TabIndex = 10;
            link_PrivacyPolicy.TabStop = true;
            link_PrivacyPolicy.Text = "Privacy Policy";
            link_PrivacyPolicy.LinkClicked += link_PrivacyPolicy_LinkClicked;
            // 
            // link_Register
            // 
            link_Register.AutoSize = true;
            link_Register.CausesValidation = false;
            link_Register.ForeColor = SystemColors.Window;
            link_Register.LinkColor = Color.White;
            link_Register.Location = new Point(277, 459);
            link_Register.Name = "link_Register";
            link_Register.Size = new Size(143, 20);
            link_Register.TabIndex = 9;
            link_Register.TabStop = true;
            link_Register.Text = "Create your Account";
            link_Register.LinkClicked += link_Register_LinkClicked;
            // 
            // link_Forgot
            // 
            link_Forgot.AutoSize = true;
            link_Forgot.CausesValidation = false;
            link_Forgot.ForeColor = SystemColors.Window;
            link_Forgot.LinkColor = Color.White;
            link_Forgot.Location = new Point(295, 347);
            link_Forgot.Name = "link_Forgot";
            link_Forgot.Size = new Size(125, 20);
            link_Forgot.TabIndex = 8;
            link_Forgot.TabStop = true;
            link_Forgot.Text = "Forgot Password?";
            link_Forgot.LinkClicked += link_Forgot_LinkClicked;
            // 
            // cb_Remember
            // 
            cb_Remember.AutoSize = true;
            cb_Remember.ForeColor = SystemColors.Window;
            cb_Remember.Location = new Point(66, 347);
            cb_Remember.Margin = new Padding(3, 4, 3, 4);
            cb_Remember.Name = "cb_Remember";
            cb_Remember.Size = new Size(129, 24);
            cb_Remember.TabIndex = 7;
            cb_Remember.Text = "Remember me";
            cb_Remember.UseVisualStyleBackColor = true;
            // 
            // lbl_updateMessage
            // 
            lbl_updateMessage.AutoSize = true;
            lbl_updateMessage.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            lbl_updateMessage.ForeColor = Color.White;
            lbl_updateMessage.Location = new Point(66, 489);
            lbl_updateMessage.Name = "lbl_updateMessage";
            lbl_updateMessage.Size = new Size(126, 19);
            lbl_updateMessage.TabIndex = 6;
            lbl_updateMessage.Text = "Signing in progress";
            lbl_updateMessage.TextAlign = ContentAlignment.MiddleCenter;
            lbl_updateMessage.Visible = false;
            // 
            // btn_Cancel
            // 
            btn_Cancel.BackColor = Color.White;
            btn_Cancel.BackgroundImageLayout = ImageLayout.None;
            btn_Cancel.CausesValidation = false;
            btn_Cancel.FlatAppearance.BorderSize = 0;
            btn_Cancel.FlatStyle = FlatStyle.Flat;
            btn_Cancel.Location = new Point(323, 553);
            btn_Cancel.Margin = new Padding(3, 4, 3, 4);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(86, 31);
            btn_Cancel.TabIndex = 5;
            btn_Cancel.TabStop = false;
            btn_Cancel.Text = "Exit";
            btn_Cancel.UseVisualStyleBackColor = false;
            btn_Cancel.Visible = false;
            btn_Cancel.Click += btn_Cancel_Click;
            // 
            // lbl_Login
            // 
            lbl_Login.AutoSize = true;
            lbl_Login.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point);
            lbl_Login.ForeColor = SystemColors.Window;
            lbl_Login.Location = new Point(190, 92);
            lbl_Login.Name = "lbl_Login";
            lbl_Login.Size = new Size(84, 37);
            lbl_Login.TabIndex = 0;
            lbl_Login.Text = "Login";
            // 
            // pnl_btn_Login
            // 
            pnl_btn_Login.BackColor = Color.FromArgb(200, 108, 120);
            pnl_btn_Login.Controls.Add(loader);
            pnl_btn_Login.Location = new Point(66, 393);
            pnl_btn_Login.Margin = new Padding(3, 4, 3, 4);
            pnl_btn_Login.Name = "pnl_btn_Login";
            pnl_btn_Login.Size = new Size(343, 51);
            pnl_btn_Login.TabIndex = 1;
            pnl_btn_Login.Visible = false;
            // 
            // loader
            // 
            loader.Image = (Image)resources.GetObject("loader.Image");
            loader.Location = new Point(140, 4);
            loader.Margin = new Padding(0);
            loader.Name = "loader";
            loader.Size = new Size(42, 43);
            loader.SizeMode = PictureBoxSizeMode.StretchImage;
            loader.TabIndex = 0;
            loader.TabStop = false;
            // 
            // pnl_Password
            // 
            pnl_Password.BackColor = Color.White;
            pnl_Password.Controls.Add(pictureBox2);
            pnl_Password.Controls.Add(txt_Password);
            pnl_Password.Location = new Point(66, 288);
            pnl_Password.Margin = new Padding(3, 4, 3, 4);
            pnl_Password.Name = "pnl_Password";
            pnl_Password.Size = new Size(343, 48);
            pnl_Password.TabIndex = 2;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Margin = new Padding(3, 4, 3, 4);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(41, 48);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 0;
            pictureBox2.TabStop = false;
            // 
            // pnl_UserName
            // 
            pnl_UserName.BackColor = Color.White;
            pnl_UserName.Controls.Add(img_UserName);
            pnl_UserName.Controls.Add(txt_UserName);
            pnl_UserName.Location = new Point(66, 192);
            pnl_UserName.Margin = new Padding(3, 4, 3, 4);
            pnl_UserName.Name = "pnl_UserName";
            pnl_UserName.Size = new Size(343, 48);
            pnl_UserName.TabIndex = 1;
            // 
            // img_UserName
            // 
            img_UserName.Image = (Image)resources.GetObject("img_UserName.Image");
            img_UserName.Location = new Point(0, 0);
            img_UserName.Margin = new Padding(3, 4, 3, 4);
            img_UserName.Name = "img_UserName";
            img_UserName.Size = new Size(41, 48);
            img_UserName.SizeMode = PictureBoxSizeMode.CenterImage;
            img_UserName.TabIndex = 0;
            img_UserName.TabStop = false;
            // 
            // errorProvider1
            // 
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = layout_Container;
            // 
            // Login
            // 
            AcceptButton = btnLogin;
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            BackColor = Color.FromArgb(62, 134, 218);
            BackgroundImageLayout = ImageLayout.Center;
            CancelButton = btn_Cancel;
            CausesValidation = false;
            ClientSize = new Size(914, 636);
            Controls.Add(layout_Container);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "Login";
            Text = "Login";
            Load += Login_Load;
            layout_Container.Panel1.ResumeLayout(false);
            layout_Container.Panel1.PerformLayout();
            layout_Container.Panel2.ResumeLayout(false);
            layout_Container.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)layout_Container).EndInit();
            layout_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            pnl_btn_Login.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)loader).EndInit();
            pnl_Password.ResumeLayout(false);
            pnl_Password.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            pnl_UserName.ResumeLayout(false);
            pnl_UserName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)img_UserName).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
        }

        private TextBox txt_UserName;
        private Label lblUserName;
        private Label lblPassword;
        private TextBox txt_Password;
        private Button btnLogin;
        private System.ComponentModel.BackgroundWorker workerLoading;
        private SplitContainer layout_Container;
        private PictureBox pictureBox1;
        private Label lbl_CompanyName;
        private Label lbl_Description;
        private Panel pnl_UserName;
        private Panel pnl_Password;
        private PictureBox img_UserName;
        private PictureBox pictureBox2;
        private Label lbl_Login;
        private ErrorProvider errorProvider1;
        private Button btn_Cancel;
        private Label lbl_updateMessage;
        private CheckBox cb_Remember;
        private LinkLabel link_Forgot;
        private LinkLabel link_Register;
        private LinkLabel link_PrivacyPolicy;
        private Panel pnl_btn_Login;
        private PictureBox loader;
    }
}
