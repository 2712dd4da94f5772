namespace Selrino
{
    partial class Home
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.PictureBox pictureBox1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            lbl_UserName = new System.Windows.Forms.Label();
            btnInstall = new System.Windows.Forms.Button();
            pnl_ProductView = new System.Windows.Forms.Panel();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblProductPriceValue = new System.Windows.Forms.Label();
            lblProductCreatorValue = new System.Windows.Forms.Label();
            lblProductCategoryValue = new System.Windows.Forms.Label();
            lblProductSizeValue = new System.Windows.Forms.Label();
            lblProductVersionValue = new System.Windows.Forms.Label();
            selectedProductImage = new System.Windows.Forms.PictureBox();
            lblProductNameValue = new System.Windows.Forms.Label();
            lbl_PriceLabel = new System.Windows.Forms.Label();
            lbl_CreatorLabel = new System.Windows.Forms.Label();
            lbl_CategoryLabel = new System.Windows.Forms.Label();
            lbl_SizeLabel = new System.Windows.Forms.Label();
            lbl_VersionLabel = new System.Windows.Forms.Label();
            lbl_ProductName = new System.Windows.Forms.Label();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Sno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            imageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sizeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            creatorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            versionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            categoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            downloadUrlDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            attributesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            productBindingSource = new System.Windows.Forms.BindingSource(components);
            imageList1 = new System.Windows.Forms.ImageList(components);
            btnUninstall = new System.Windows.Forms.Button();
            btnActivate = new System.Windows.Forms.Button();
            btnExit = new System.Windows.Forms.Button();
            pnl_ProductList = new System.Windows.Forms.Panel();
            lnkSignOut = new System.Windows.Forms.LinkLabel();
            lbl_CompanyName = new System.Windows.Forms.Label();
            cb_Categories = new System.Windows.Forms.ComboBox();
            lbl_SelectCategory = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            prges_Loader = new System.Windows.Forms.ProgressBar();
            tmr_Loading = new System.Windows.Forms.Timer(components);
            bgwork_Install = new System.ComponentModel.BackgroundWorker();
            lblWait = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            pnl_ProductView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)selectedProductImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)productBindingSource).BeginInit();
            pnl_ProductList.SuspendLayout();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.FromArgb(62, 134, 218);
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(12, 5);
            pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(69, 66);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 12;
            pictureBox1.TabStop = false;
            // 
            // lbl_UserName
            // 
            lbl_UserName.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lbl_UserName.ForeColor = System.Drawing.SystemColors.Window;
            lbl_UserName.Location = new System.Drawing.Point(807, 12);
            lbl_UserName.Name = "lbl_UserName";
            lbl_UserName.Size = new System.Drawing.Size(0, 33);
            lbl_UserName.TabIndex = 2;
            // 
            // btnInstall
            // 
            btnInstall.BackColor = System.Drawing.Color.SteelBlue;
            btnInstall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnInstall.Cursor = System.Windows.Forms.Cursors.Hand;
            btnInstall.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnInstall.FlatAppearance.BorderSize = 0;
            btnInstall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnInstall.Font = new System.Drawing.Font("Bahnschrift", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnInstall.ForeColor = System.Drawing.Color.White;
            btnInstall.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            btnInstall.Location = new System.Drawing.Point(18, 269);
            btnInstall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnInstall.Name = "btnInstall";
            btnInstall.Size = new System.Drawing.Size(148, 35);
            btnInstall.TabIndex = 4;
            btnInstall.Text = "INSTALL";
            btnInstall.UseVisualStyleBackColor = false;
            btnInstall.Click += new System.EventHandler(btnInstall_Click);
            // 
            // pnl_ProductView
            // 
            pnl_ProductView.BackColor = System.Drawing.Color.FromArgb(205, 228, 241);
            pnl_ProductView.Controls.Add(label11);
            pnl_ProductView.Controls.Add(label10);
            pnl_ProductView.Controls.Add(label9);
            pnl_ProductView.Controls.Add(label8);
            pnl_ProductView.Controls.Add(label3);
            pnl_ProductView.Controls.Add(label1);
            pnl_ProductView.Controls.Add(lblProductPriceValue);
            pnl_ProductView.Controls.Add(lblProductCreatorValue);
            pnl_ProductView.Controls.Add(lblProductCategoryValue);
            pnl_ProductView.Controls.Add(lblProductSizeValue);
            pnl_ProductView.Controls.Add(lblProductVersionValue);
            pnl_ProductView.Controls.Add(selectedProductImage);
            pnl_ProductView.Controls.Add(lblProductNameValue);
            pnl_ProductView.Controls.Add(lbl_PriceLabel);
            pnl_ProductView.Controls.Add(lbl_CreatorLabel);
            pnl_ProductView.Controls.Add(lbl_CategoryLabel);
            pnl_ProductView.Controls.Add(lbl_SizeLabel);
            pnl_ProductView.Controls.Add(lbl_VersionLabel);
            pnl_ProductView.Controls.Add(lbl_ProductName);
            pnl_ProductView.Location = new System.Drawing.Point(0, 79);
            pnl_ProductView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnl_ProductView.Name = "pnl_ProductView";
            pnl_ProductView.Size = new System.Drawing.Size(896, 176);
            pnl_ProductView.TabIndex = 5;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(469, 67);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(16, 20);
            label11.TabIndex = 17;
            label11.Text = " :";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(469, 32);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(16, 20);
            label10.TabIndex = 16;
            label10.Text = " :";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(133, 133);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(16, 20);
            label9.TabIndex = 15;
            label9.Text = " :";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(133, 100);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(16, 20);
            label8.TabIndex = 14;
            label8.Text = " :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(133, 67);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(16, 20);
            label3.TabIndex = 13;
            label3.Text = " :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(133, 32);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(16, 20);
            label1.TabIndex = 12;
            label1.Text = " :";
            // 
            // lblProductPriceValue
            // 
            lblProductPriceValue.AutoSize = true;
            lblProductPriceValue.Location = new System.Drawing.Point(491, 67);
            lblProductPriceValue.Name = "lblProductPriceValue";
            lblProductPriceValue.Size = new System.Drawing.Size(0, 20);
            lblProductPriceValue.TabIndex = 11;
            // 
            // lblProductCreatorValue
            // 
            lblProductCreatorValue.AutoSize = true;
            lblProductCreatorValue.Location = new System.Drawing.Point(491, 32);
            lblProductCreatorValue.Name = "lblProductCreatorValue";
            lblProductCreatorValue.Size = new System.Drawing.Size(0, 20);
            lblProductCreatorValue.TabIndex = 10;
            // 
            // lblProductCategoryValue
            // 
            lblProductCategoryValue.AutoSize = true;
            lblProductCategoryValue.Location = new System.Drawing.Point(149, 133);
            lblProductCategoryValue.Name = "lblProductCategoryValue";
            lblProductCategoryValue.Size = new System.Drawing.Size(0, 20);
            lblProductCategoryValue.TabIndex = 9;
            // 
            // lblProductSizeValue
            // 
            lblProductSizeValue.AutoSize = true;
            lblProductSizeValue.Location = new System.Drawing.Point(149, 100);
            lblProductSizeValue.Name = "lblProductSizeValue";
            lblProductSizeValue.Size = new System.Drawing.Size(0, 20);
            lblProductSizeValue.TabIndex = 8;
            // 
            // lblProductVersionValue
            // 
            lblProductVersionValue.AutoSize = true;
            lblProductVersionValue.Location = new System.Drawing.Point(149, 67);
            lblProductVersionValue.Name = "lblProductVersionValue";
            lblProductVersionValue.Size = new System.Drawing.Size(0, 20);
            lblProductVersionValue.TabIndex = 7;
            // 
            // selectedProductImage
            // 
            selectedProductImage.Location = new System.Drawing.Point(667, 1);
            selectedProductImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            selectedProductImage.Name = "selectedProductImage";
            selectedProductImage.Size = new System.Drawing.Size(225, 175);
            selectedProductImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            selectedProductImage.TabIndex = 6;
            selectedProductImage.TabStop = false;
            // 
            // lblProductNameValue
            // 
            lblProductNameValue.AutoSize = true;
            lblProductNameValue.Location = new System.Drawing.Point(149, 32);
            lblProductNameValue.Name = "lblProductNameValue";
            lblProductNameValue.Size = new System.Drawing.Size(0, 20);
            lblProductNameValue.TabIndex = 6;
            // 
            // lbl_PriceLabel
            // 
            lbl_PriceLabel.Location = new System.Drawing.Point(392, 67);
            lbl_PriceLabel.Name = "lbl_PriceLabel";
            lbl_PriceLabel.Size = new System.Drawing.Size(111, 20);
            lbl_PriceLabel.TabIndex = 5;
            lbl_PriceLabel.Text = "PRICE";
            // 
            // lbl_CreatorLabel
            // 
            lbl_CreatorLabel.Location = new System.Drawing.Point(392, 32);
            lbl_CreatorLabel.Name = "lbl_CreatorLabel";
            lbl_CreatorLabel.Size = new System.Drawing.Size(111, 20);
            lbl_CreatorLabel.TabIndex = 4;
            lbl_CreatorLabel.Text = "CREATOR";
            // 
            // lbl_CategoryLabel
            // 
            lbl_CategoryLabel.AutoSize = true;
            lbl_CategoryLabel.Location = new System.Drawing.Point(18, 133);
            lbl_CategoryLabel.Name = "lbl_CategoryLabel";
            lbl_CategoryLabel.Size = new System.Drawing.Size(81, 20);
            lbl_CategoryLabel.TabIndex = 3;
            lbl_CategoryLabel.Text = "CATEGORY";
            // 
            // lbl_SizeLabel
            // 
            lbl_SizeLabel.AutoSize = true;
            lbl_SizeLabel.Location = new System.Drawing.Point(18, 100);
            lbl_SizeLabel.Name = "lbl_SizeLabel";
            lbl_SizeLabel.Size = new System.Drawing.Size(38, 20);
            lbl_SizeLabel.TabIndex = 2;
            lbl_SizeLabel.Text = "SIZE";
            // 
            // lbl_VersionLabel
            // 
            lbl_VersionLabel.AutoSize = true;
            lbl_VersionLabel.Location = new System.Drawing.Point(18, 67);
            lbl_VersionLabel.Name = "lbl_VersionLabel";
            lbl_VersionLabel.Size = new System.Drawing.Size(69, 20);
            lbl_VersionLabel.TabIndex = 1;
            lbl_VersionLabel.Text = "VERSION";
            // 
            // lbl_ProductName
            // 
            lbl_ProductName.AutoSize = true;
            lbl_ProductName.Location = new System.Drawing.Point(18, 32);
            lbl_ProductName.Name = "lbl_ProductName";
            lbl_ProductName.Size = new System.Drawing.Size(121, 20);
            lbl_ProductName.TabIndex = 0;
            lbl_ProductName.Text = "PRODUCT NAME";
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 123, 191);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(62, 134, 218);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { idDataGridViewTextBoxColumn, Sno, nameDataGridViewTextBoxColumn, priceDataGridViewTextBoxColumn, imageDataGridViewTextBoxColumn, sizeDataGridViewTextBoxColumn, creatorDataGridViewTextBoxColumn, versionDataGridViewTextBoxColumn, categoryDataGridViewTextBoxColumn, downloadUrlDataGridViewTextBoxColumn, attributesDataGridViewTextBoxColumn });
            dataGridView1.DataSource = productBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.NullValue = "-";
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(62, 134, 218);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.Location = new System.Drawing.Point(18, 319);
            dataGridView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(62, 134, 218);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridView1.RowHeadersWidth = 51;
            dataGridView1.RowTemplate.Height = 25;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(863, 251);
            dataGridView1.TabIndex = 0;
            dataGridView1.SelectionChanged += new System.EventHandler(dataGridView1_SelectionChanged);
            // 
            // idDataGridViewTextBoxColumn
            // 
            idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            idDataGridViewTextBoxColumn.HeaderText = "Id";
            idDataGridViewTextBoxColumn.MinimumWidth = 6;
            idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            idDataGridViewTextBoxColumn.ReadOnly = true;
            idDataGridViewTextBoxColumn.Visible = false;
            // 
            // Sno
            // 
            Sno.DataPropertyName = "Sno";
            Sno.HeaderText = "S No";
            Sno.MinimumWidth = 6;
            Sno.Name = "Sno";
            Sno.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            nameDataGridViewTextBoxColumn.HeaderText = "Name";
            nameDataGridViewTextBoxColumn.MinimumWidth = 6;
            nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            priceDataGridViewTextBoxColumn.HeaderText = "Price";
            priceDataGridViewTextBoxColumn.MinimumWidth = 6;
            priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            priceDataGridViewTextBoxColumn.ReadOnly = true;
            priceDataGridViewTextBoxColumn.Visible = false;
            // 
            // imageDataGridViewTextBoxColumn
            // 
            imageDataGridViewTextBoxColumn.DataPropertyName = "Image";
            imageDataGridViewTextBoxColumn.HeaderText = "Image";
            imageDataGridViewTextBoxColumn.MinimumWidth = 6;
            imageDataGridViewTextBoxColumn.Name = "imageDataGridViewTextBoxColumn";
            imageDataGridViewTextBoxColumn.ReadOnly = true;
            imageDataGridViewTextBoxColumn.Visible = false;
            // 
            // sizeDataGridViewTextBoxColumn
            // 
            sizeDataGridViewTextBoxColumn.DataPropertyName = "Size";
            sizeDataGridViewTextBoxColumn.HeaderText = "Size";
            sizeDataGridViewTextBoxColumn.MinimumWidth = 6;
            sizeDataGridViewTextBoxColumn.Name = "sizeDataGridViewTextBoxColumn";
            sizeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // creatorDataGridViewTextBoxColumn
            // 
            creatorDataGridViewTextBoxColumn.DataPropertyName = "Creator";
            creatorDataGridViewTextBoxColumn.HeaderText = "Creator";
            creatorDataGridViewTextBoxColumn.MinimumWidth = 6;
            creatorDataGridViewTextBoxColumn.Name = "creatorDataGridViewTextBoxColumn";
            creatorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // versionDataGridViewTextBoxColumn
            // 
            versionDataGridViewTextBoxColumn.DataPropertyName = "Version";
            versionDataGridViewTextBoxColumn.HeaderText = "Version";
            versionDataGridViewTextBoxColumn.MinimumWidth = 6;
            versionDataGridViewTextBoxColumn.Name = "versionDataGridViewTextBoxColumn";
            versionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // categoryDataGridViewTextBoxColumn
            // 
            categoryDataGridViewTextBoxColumn.DataPropertyName = "Category";
            categoryDataGridViewTextBoxColumn.HeaderText = "Category";
            categoryDataGridViewTextBoxColumn.MinimumWidth = 6;
            categoryDataGridViewTextBoxColumn.Name = "categoryDataGridViewTextBoxColumn";
            categoryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // downloadUrlDataGridViewTextBoxColumn
            // 
            downloadUrlDataGridViewTextBoxColumn.DataPropertyName = "DownloadUrl";
            downloadUrlDataGridViewTextBoxColumn.HeaderText = "DownloadUrl";
            downloadUrlDataGridViewTextBoxColumn.MinimumWidth = 6;
            downloadUrlDataGridViewTextBoxColumn.Name = "downloadUrlDataGridViewTextBoxColumn";
            downloadUrlDataGridViewTextBoxColumn.ReadOnly = true;
            downloadUrlDataGridViewTextBoxColumn.Visible = false;
            // 
            // attributesDataGridViewTextBoxColumn
            // 
            attributesDataGridViewTextBoxColumn.DataPropertyName = "Attributes";
            attributesDataGridViewTextBoxColumn.HeaderText = "Attributes";
            attributesDataGridViewTextBoxColumn.MinimumWidth = 6;
            attributesDataGridViewTextBoxColumn.Name = "attributesDataGridViewTextBoxColumn";
            attributesDataGridViewTextBoxColumn.ReadOnly = true;
            attributesDataGridViewTextBoxColumn.Visible = false;
            // 
            // productBindingSource
            // 
            productBindingSource.DataSource = typeof(Selrino.Models.Product);
            // 
            // imageList1
            // 
            imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageList1.ImageSize = new System.Drawing.Size(16, 16);
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnUninstall
            // 
            btnUninstall.BackColor = System.Drawing.Color.FromArgb(166, 66, 74);
            btnUninstall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnUninstall.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUninstall.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnUninstall.FlatAppearance.BorderSize = 0;
            btnUninstall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUninstall.Font = new System.Drawing.Font("Bahnschrift", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnUninstall.ForeColor = System.Drawing.Color.White;
            btnUninstall.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            btnUninstall.Location = new System.Drawing.Point(196, 270);
            btnUninstall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnUninstall.Name = "btnUninstall";
            btnUninstall.Size = new System.Drawing.Size(145, 35);
            btnUninstall.TabIndex = 9;
            btnUninstall.Text = "UNINSTALL";
            btnUninstall.UseVisualStyleBackColor = false;
            btnUninstall.Click += new System.EventHandler(btnUninstall_Click);
            // 
            // btnActivate
            // 
            btnActivate.BackColor = System.Drawing.Color.Teal;
            btnActivate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnActivate.Cursor = System.Windows.Forms.Cursors.Hand;
            btnActivate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnActivate.FlatAppearance.BorderSize = 0;
            btnActivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnActivate.Font = new System.Drawing.Font("Bahnschrift", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnActivate.ForeColor = System.Drawing.Color.White;
            btnActivate.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            btnActivate.Location = new System.Drawing.Point(367, 271);
            btnActivate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new System.Drawing.Size(148, 35);
            btnActivate.TabIndex = 10;
            btnActivate.Text = "ACTIVATE";
            btnActivate.UseVisualStyleBackColor = false;
            btnActivate.Click += new System.EventHandler(btnActivate_Click);
            // 
            // btnExit
            // 
            btnExit.BackColor = System.Drawing.Color.White;
            btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            btnExit.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExit.Font = new System.Drawing.Font("Bahnschrift", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnExit.ForeColor = System.Drawing.Color.Red;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            btnExit.Location = new System.Drawing.Point(736, 578);
            btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(145, 47);
            btnExit.TabIndex = 11;
            btnExit.Text = "EXIT";
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // pnl_ProductList
            // 
            pnl_ProductList.BackColor = System.Drawing.Color.FromArgb(62, 134, 218);
            pnl_ProductList.Controls.Add(lnkSignOut);
            pnl_ProductList.Controls.Add(lbl_CompanyName);
            pnl_ProductList.Controls.Add(pictureBox1);
            pnl_ProductList.Location = new System.Drawing.Point(0, 0);
            pnl_ProductList.Margin = new System.Windows.Forms.Padding(0);
            pnl_ProductList.Name = "pnl_ProductList";
            pnl_ProductList.Size = new System.Drawing.Size(896, 80);
            pnl_ProductList.TabIndex = 13;
            // 
            // lnkSignOut
            // 
            lnkSignOut.AutoSize = true;
            lnkSignOut.DisabledLinkColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lnkSignOut.ForeColor = System.Drawing.Color.White;
            lnkSignOut.LinkColor = System.Drawing.Color.White;
            lnkSignOut.Location = new System.Drawing.Point(794, 25);
            lnkSignOut.Name = "lnkSignOut";
            lnkSignOut.Size = new System.Drawing.Size(66, 20);
            lnkSignOut.TabIndex = 14;
            lnkSignOut.TabStop = true;
            lnkSignOut.Text = "Sign-out";
            lnkSignOut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkSignOut_LinkClicked);
            // 
            // lbl_CompanyName
            // 
            lbl_CompanyName.AutoSize = true;
            lbl_CompanyName.BackColor = System.Drawing.Color.Transparent;
            lbl_CompanyName.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lbl_CompanyName.ForeColor = System.Drawing.Color.White;
            lbl_CompanyName.Location = new System.Drawing.Point(81, 20);
            lbl_CompanyName.Name = "lbl_CompanyName";
            lbl_CompanyName.Size = new System.Drawing.Size(393, 37);
            lbl_CompanyName.TabIndex = 13;
            lbl_CompanyName.Text = "WELCOME TO SELRINO";
            lbl_CompanyName.Click += new System.EventHandler(lbl_CompanyName_Click);
            // 
            // cb_Categories
            // 
            cb_Categories.DropDownHeight = 120;
            cb_Categories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cb_Categories.Enabled = false;
            cb_Categories.FormattingEnabled = true;
            cb_Categories.IntegralHeight = false;
            cb_Categories.ItemHeight = 20;
            cb_Categories.Location = new System.Drawing.Point(715, 276);
            cb_Categories.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cb_Categories.Name = "cb_Categories";
            cb_Categories.Size = new System.Drawing.Size(165, 28);
            cb_Categories.TabIndex = 14;
            cb_Categories.SelectedIndexChanged += new System.EventHandler(cb_Categories_SelectedIndexChanged);
            // 
            // lbl_SelectCategory
            // 
            lbl_SelectCategory.Location = new System.Drawing.Point(604, 280);
            lbl_SelectCategory.Name = "lbl_SelectCategory";
            lbl_SelectCategory.Size = new System.Drawing.Size(104, 20);
            lbl_SelectCategory.TabIndex = 15;
            lbl_SelectCategory.Text = "CATEGORY";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(682, 280);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(16, 20);
            label12.TabIndex = 18;
            label12.Text = " :";
            // 
            // prges_Loader
            // 
            prges_Loader.Location = new System.Drawing.Point(18, 313);
            prges_Loader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            prges_Loader.Name = "prges_Loader";
            prges_Loader.Size = new System.Drawing.Size(863, 7);
            prges_Loader.TabIndex = 19;
            // 
            // tmr_Loading
            // 
            tmr_Loading.Interval = 300;
            tmr_Loading.Tick += new System.EventHandler(tmr_Loading_Tick);
            // 
            // bgwork_Install
            // 
            bgwork_Install.WorkerSupportsCancellation = true;
            bgwork_Install.DoWork += new System.ComponentModel.DoWorkEventHandler(bgwork_Install_DoWork);
            // 
            // lblWait
            // 
            lblWait.AutoSize = true;
            lblWait.Location = new System.Drawing.Point(392, 595);
            lblWait.Name = "lblWait";
            lblWait.Size = new System.Drawing.Size(83, 20);
            lblWait.TabIndex = 18;
            lblWait.Text = "Please wait";
            // 
            // Home
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ClientSize = new System.Drawing.Size(896, 641);
            Controls.Add(lblWait);
            Controls.Add(prges_Loader);
            Controls.Add(label12);
            Controls.Add(lbl_SelectCategory);
            Controls.Add(cb_Categories);
            Controls.Add(pnl_ProductList);
            Controls.Add(btnExit);
            Controls.Add(btnActivate);
            Controls.Add(dataGridView1);
            Controls.Add(btnUninstall);
            Controls.Add(pnl_ProductView);
            Controls.Add(btnInstall);
            Controls.Add(lbl_UserName);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "Home";
            Text = "SelriNo";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(Home_FormClosed);
            Load += new System.EventHandler(Home_Load);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            pnl_ProductView.ResumeLayout(false);
            pnl_ProductView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)selectedProductImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)productBindingSource).EndInit();
            pnl_ProductList.ResumeLayout(false);
            pnl_ProductList.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_UserName;
        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.Panel pnl_ProductView;
        private System.Windows.Forms.PictureBox selectedProductImage;
        private System.Windows.Forms.Label lbl_CreatorLabel;
        private System.Windows.Forms.Label lbl_CategoryLabel;
        private System.Windows.Forms.Label lbl_SizeLabel;
        private System.Windows.Forms.Label lbl_VersionLabel;
        private System.Windows.Forms.Label lbl_ProductName;
        private System.Windows.Forms.Label lbl_PriceLabel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource productBindingSource;
        private System.Windows.Forms.Label lblProductNameValue;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblProductCategoryValue;
        private System.Windows.Forms.Label lblProductSizeValue;
        private System.Windows.Forms.Label lblProductVersionValue;
        private System.Windows.Forms.Label lblProductCreatorValue;
        private System.Windows.Forms.Label lblProductPriceValue;
        private System.Windows.Forms.Button btnUninstall;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnl_ProductList;
        private System.Windows.Forms.Label lbl_CompanyName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cb_Categories;
        private System.Windows.Forms.Label lbl_SelectCategory;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.LinkLabel lnkSignOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sno;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn imageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creatorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn downloadUrlDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn attributesDataGridViewTextBoxColumn;
        private System.Windows.Forms.ProgressBar prges_Loader;
        private System.Windows.Forms.Timer tmr_Loading;
        private System.ComponentModel.BackgroundWorker bgwork_Install;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
