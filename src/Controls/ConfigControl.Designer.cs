namespace MRconfig1.Controls{
    partial class ConfigControl{

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing){
            if(disposing && (components != null)){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigControl));
            this.Btn_AddrRead = new System.Windows.Forms.Button();
            this.Tls_Config = new System.Windows.Forms.ToolStrip();
            this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
            this.Grb_Addr = new System.Windows.Forms.GroupBox();
            this.Btn_AddrWrite = new System.Windows.Forms.Button();
            this.Tlp_Preset = new System.Windows.Forms.TableLayoutPanel();
            this.Btn_Addr18Write = new System.Windows.Forms.Button();
            this.Btn_Addr15Write = new System.Windows.Forms.Button();
            this.Btn_Addr14Write = new System.Windows.Forms.Button();
            this.Btn_Addr13Write = new System.Windows.Forms.Button();
            this.Btn_Addr12Write = new System.Windows.Forms.Button();
            this.Btn_Addr17Write = new System.Windows.Forms.Button();
            this.Btn_Addr10Write = new System.Windows.Forms.Button();
            this.Btn_Addr16Write = new System.Windows.Forms.Button();
            this.Btn_Addr11Write = new System.Windows.Forms.Button();
            this.Txb_Addr = new System.Windows.Forms.TextBox();
            this.Tls_Config.SuspendLayout();
            this.Grb_Addr.SuspendLayout();
            this.Tlp_Preset.SuspendLayout();
            this.SuspendLayout();
            //
            // Btn_AddrRead
            //
            this.Btn_AddrRead.Location = new System.Drawing.Point(123,16);
            this.Btn_AddrRead.Name = "Btn_AddrRead";
            this.Btn_AddrRead.Size = new System.Drawing.Size(75,23);
            this.Btn_AddrRead.TabIndex = 0;
            this.Btn_AddrRead.Text = "Read";
            this.Btn_AddrRead.UseVisualStyleBackColor = true;
            this.Btn_AddrRead.Click += new System.EventHandler(this.Btn_AddrRead_Click);
            //
            // Tls_Config
            //
            this.Tls_Config.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
                this.Tsb_AllRead});
            this.Tls_Config.Location = new System.Drawing.Point(0,0);
            this.Tls_Config.Name = "Tls_Config";
            this.Tls_Config.Size = new System.Drawing.Size(730,25);
            this.Tls_Config.TabIndex = 1;
            this.Tls_Config.Text = "toolStrip1";
            //
            // Tsb_AllRead
            //
            this.Tsb_AllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllRead.Image")));
            this.Tsb_AllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllRead.Name = "Tsb_AllRead";
            this.Tsb_AllRead.Size = new System.Drawing.Size(70,22);
            this.Tsb_AllRead.Text = "All Read";
            this.Tsb_AllRead.Click += new System.EventHandler(this.Tsb_AllRead_Click);
            //
            // Grb_Addr
            //
            this.Grb_Addr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_Addr.Controls.Add(this.Btn_AddrWrite);
            this.Grb_Addr.Controls.Add(this.Tlp_Preset);
            this.Grb_Addr.Controls.Add(this.Txb_Addr);
            this.Grb_Addr.Controls.Add(this.Btn_AddrRead);
            this.Grb_Addr.Location = new System.Drawing.Point(3,28);
            this.Grb_Addr.Name = "Grb_Addr";
            this.Grb_Addr.Size = new System.Drawing.Size(724,167);
            this.Grb_Addr.TabIndex = 2;
            this.Grb_Addr.TabStop = false;
            this.Grb_Addr.Text = "Addr";
            //
            // Btn_AddrWrite
            //
            this.Btn_AddrWrite.Location = new System.Drawing.Point(204,16);
            this.Btn_AddrWrite.Name = "Btn_AddrWrite";
            this.Btn_AddrWrite.Size = new System.Drawing.Size(75,23);
            this.Btn_AddrWrite.TabIndex = 4;
            this.Btn_AddrWrite.Text = "Write";
            this.Btn_AddrWrite.UseVisualStyleBackColor = true;
            this.Btn_AddrWrite.Click += new System.EventHandler(this.Btn_AddrWrite_Click);
            //
            // Tlp_Preset
            //
            this.Tlp_Preset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tlp_Preset.ColumnCount = 4;
            this.Tlp_Preset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,25F));
            this.Tlp_Preset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,25F));
            this.Tlp_Preset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,25F));
            this.Tlp_Preset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,25F));
            this.Tlp_Preset.Controls.Add(this.Btn_Addr18Write,0,2);
            this.Tlp_Preset.Controls.Add(this.Btn_Addr15Write,2,1);
            this.Tlp_Preset.Controls.Add(this.Btn_Addr14Write,2,0);
            this.Tlp_Preset.Controls.Add(this.Btn_Addr13Write,1,1);
            this.Tlp_Preset.Controls.Add(this.Btn_Addr12Write,1,0);
            this.Tlp_Preset.Controls.Add(this.Btn_Addr17Write,3,1);
            this.Tlp_Preset.Controls.Add(this.Btn_Addr10Write,0,0);
            this.Tlp_Preset.Controls.Add(this.Btn_Addr16Write,3,0);
            this.Tlp_Preset.Controls.Add(this.Btn_Addr11Write,0,1);
            this.Tlp_Preset.Location = new System.Drawing.Point(6,45);
            this.Tlp_Preset.Name = "Tlp_Preset";
            this.Tlp_Preset.RowCount = 3;
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent,33.33333F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent,33.33333F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent,33.33333F));
            this.Tlp_Preset.Size = new System.Drawing.Size(712,116);
            this.Tlp_Preset.TabIndex = 3;
            //
            // Btn_Addr18Write
            //
            this.Btn_Addr18Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr18Write.Location = new System.Drawing.Point(3,79);
            this.Btn_Addr18Write.Name = "Btn_Addr18Write";
            this.Btn_Addr18Write.Size = new System.Drawing.Size(172,34);
            this.Btn_Addr18Write.TabIndex = 6;
            this.Btn_Addr18Write.Text = "Tlak výstup 2 (18)";
            this.Btn_Addr18Write.UseVisualStyleBackColor = true;
            this.Btn_Addr18Write.Click += new System.EventHandler(this.Btn_Addr18Write_Click);
            //
            // Btn_Addr15Write
            //
            this.Btn_Addr15Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr15Write.Location = new System.Drawing.Point(359,41);
            this.Btn_Addr15Write.Name = "Btn_Addr15Write";
            this.Btn_Addr15Write.Size = new System.Drawing.Size(172,32);
            this.Btn_Addr15Write.TabIndex = 5;
            this.Btn_Addr15Write.Text = "Teplota meranie 2 (15)";
            this.Btn_Addr15Write.UseVisualStyleBackColor = true;
            this.Btn_Addr15Write.Click += new System.EventHandler(this.Btn_Addr15Write_Click);
            //
            // Btn_Addr14Write
            //
            this.Btn_Addr14Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr14Write.Location = new System.Drawing.Point(359,3);
            this.Btn_Addr14Write.Name = "Btn_Addr14Write";
            this.Btn_Addr14Write.Size = new System.Drawing.Size(172,32);
            this.Btn_Addr14Write.TabIndex = 4;
            this.Btn_Addr14Write.Text = "Tlak meranie 2 (14)";
            this.Btn_Addr14Write.UseVisualStyleBackColor = true;
            this.Btn_Addr14Write.Click += new System.EventHandler(this.Btn_Addr14Write_Click);
            //
            // Btn_Addr13Write
            //
            this.Btn_Addr13Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr13Write.Location = new System.Drawing.Point(181,41);
            this.Btn_Addr13Write.Name = "Btn_Addr13Write";
            this.Btn_Addr13Write.Size = new System.Drawing.Size(172,32);
            this.Btn_Addr13Write.TabIndex = 4;
            this.Btn_Addr13Write.Text = "Teplota meranie 1 (13)";
            this.Btn_Addr13Write.UseVisualStyleBackColor = true;
            this.Btn_Addr13Write.Click += new System.EventHandler(this.Btn_Addr13Write_Click);
            //
            // Btn_Addr12Write
            //
            this.Btn_Addr12Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr12Write.Location = new System.Drawing.Point(181,3);
            this.Btn_Addr12Write.Name = "Btn_Addr12Write";
            this.Btn_Addr12Write.Size = new System.Drawing.Size(172,32);
            this.Btn_Addr12Write.TabIndex = 3;
            this.Btn_Addr12Write.Text = "Tlak meranie 1 (12)";
            this.Btn_Addr12Write.UseVisualStyleBackColor = true;
            this.Btn_Addr12Write.Click += new System.EventHandler(this.Btn_Addr12Write_Click);
            //
            // Btn_Addr17Write
            //
            this.Btn_Addr17Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr17Write.Location = new System.Drawing.Point(537,41);
            this.Btn_Addr17Write.Name = "Btn_Addr17Write";
            this.Btn_Addr17Write.Size = new System.Drawing.Size(172,32);
            this.Btn_Addr17Write.TabIndex = 5;
            this.Btn_Addr17Write.Text = "Teplota výstup (17)";
            this.Btn_Addr17Write.UseVisualStyleBackColor = true;
            this.Btn_Addr17Write.Click += new System.EventHandler(this.Btn_Addr17Write_Click);
            //
            // Btn_Addr10Write
            //
            this.Btn_Addr10Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr10Write.Location = new System.Drawing.Point(3,3);
            this.Btn_Addr10Write.Name = "Btn_Addr10Write";
            this.Btn_Addr10Write.Size = new System.Drawing.Size(172,32);
            this.Btn_Addr10Write.TabIndex = 2;
            this.Btn_Addr10Write.Text = "Tlak vstup (10)";
            this.Btn_Addr10Write.UseVisualStyleBackColor = true;
            this.Btn_Addr10Write.Click += new System.EventHandler(this.Btn_Addr10Write_Click);
            //
            // Btn_Addr16Write
            //
            this.Btn_Addr16Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr16Write.Location = new System.Drawing.Point(537,3);
            this.Btn_Addr16Write.Name = "Btn_Addr16Write";
            this.Btn_Addr16Write.Size = new System.Drawing.Size(172,32);
            this.Btn_Addr16Write.TabIndex = 3;
            this.Btn_Addr16Write.Text = "Tlak výstup (16)";
            this.Btn_Addr16Write.UseVisualStyleBackColor = true;
            this.Btn_Addr16Write.Click += new System.EventHandler(this.Btn_Addr16Write_Click);
            //
            // Btn_Addr11Write
            //
            this.Btn_Addr11Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr11Write.Location = new System.Drawing.Point(3,41);
            this.Btn_Addr11Write.Name = "Btn_Addr11Write";
            this.Btn_Addr11Write.Size = new System.Drawing.Size(172,32);
            this.Btn_Addr11Write.TabIndex = 4;
            this.Btn_Addr11Write.Text = "Teplota vstup (11)";
            this.Btn_Addr11Write.UseVisualStyleBackColor = true;
            this.Btn_Addr11Write.Click += new System.EventHandler(this.Btn_Addr11Write_Click);
            //
            // Txb_Addr
            //
            this.Txb_Addr.Location = new System.Drawing.Point(17,19);
            this.Txb_Addr.Name = "Txb_Addr";
            this.Txb_Addr.Size = new System.Drawing.Size(100,20);
            this.Txb_Addr.TabIndex = 1;
            //
            // ConfigControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Addr);
            this.Controls.Add(this.Tls_Config);
            this.Name = "ConfigControl";
            this.Size = new System.Drawing.Size(730,374);
            this.Tls_Config.ResumeLayout(false);
            this.Tls_Config.PerformLayout();
            this.Grb_Addr.ResumeLayout(false);
            this.Grb_Addr.PerformLayout();
            this.Tlp_Preset.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Btn_AddrRead;
        private System.Windows.Forms.ToolStrip Tls_Config;
        private System.Windows.Forms.ToolStripButton Tsb_AllRead;
        private System.Windows.Forms.GroupBox Grb_Addr;
        private System.Windows.Forms.TextBox Txb_Addr;
        private System.Windows.Forms.Button Btn_Addr10Write;
        private System.Windows.Forms.TableLayoutPanel Tlp_Preset;
        private System.Windows.Forms.Button Btn_Addr16Write;
        private System.Windows.Forms.Button Btn_AddrWrite;
        private System.Windows.Forms.Button Btn_Addr17Write;
        private System.Windows.Forms.Button Btn_Addr11Write;
        private System.Windows.Forms.Button Btn_Addr12Write;
        private System.Windows.Forms.Button Btn_Addr13Write;
        private System.Windows.Forms.Button Btn_Addr14Write;
        private System.Windows.Forms.Button Btn_Addr15Write;
        private System.Windows.Forms.Button Btn_Addr18Write;
    }
}
