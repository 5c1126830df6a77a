namespace UI.Views.VoiceViews.MeetingViews
{
    partial class OnlineMeetingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnlineMeetingControl));
            this.panelMid = new System.Windows.Forms.Panel();
            this.panelBody = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.发送短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMid.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMid
            // 
            this.panelMid.AutoScroll = true;
            this.panelMid.Controls.Add(this.panelBody);
            this.panelMid.Controls.Add(this.panel5);
            this.panelMid.Controls.Add(this.panel2);
            this.panelMid.Controls.Add(this.menuStrip1);
            this.panelMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelMid.Location = new System.Drawing.Point(0, 0);
            this.panelMid.Name = "panelMid";
            this.panelMid.Size = new System.Drawing.Size(898, 543);
            this.panelMid.TabIndex = 0;
            // 
            // panelBody
            // 
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBody.Location = new System.Drawing.Point(18, 27);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(849, 498);
            this.panelBody.TabIndex = 38;
            this.panelBody.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelBody_MouseClick);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(867, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(31, 516);
            this.panel5.TabIndex = 38;
            this.panel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel5_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(18, 516);
            this.panel2.TabIndex = 37;
            this.panel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStrip1.BackgroundImage")));
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.发送短信ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(898, 27);
            this.menuStrip1.TabIndex = 36;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 发送短信ToolStripMenuItem
            // 
            this.发送短信ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.发送短信ToolStripMenuItem.Name = "发送短信ToolStripMenuItem";
            this.发送短信ToolStripMenuItem.Size = new System.Drawing.Size(77, 23);
            this.发送短信ToolStripMenuItem.Text = "当前会议";
            // 
            // OnlineMeetingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Controls.Add(this.panelMid);
            this.Name = "OnlineMeetingControl";
            this.Size = new System.Drawing.Size(898, 543);
            this.panelMid.ResumeLayout(false);
            this.panelMid.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelMid;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 发送短信ToolStripMenuItem;
    }
}
