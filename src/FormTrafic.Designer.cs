namespace QuasaVio
{
    partial class FormTrafic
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
            this.components = new System.ComponentModel.Container();
            this.lvTraffic = new System.Windows.Forms.ListView();
            this.colReceived = new System.Windows.Forms.ColumnHeader();
            this.colDateTime = new System.Windows.Forms.ColumnHeader();
            this.colReceiverId = new System.Windows.Forms.ColumnHeader();
            this.colLineId = new System.Windows.Forms.ColumnHeader();
            this.colOutMode = new System.Windows.Forms.ColumnHeader();
            this.colEventType = new System.Windows.Forms.ColumnHeader();
            this.colEvent = new System.Windows.Forms.ColumnHeader();
            this.colEventNumber = new System.Windows.Forms.ColumnHeader();
            this.colCallerId = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // lvTraffic
            //
            this.lvTraffic.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colReceived,
            this.colDateTime,
            this.colReceiverId,
            this.colLineId,
            this.colOutMode,
            this.colEventType,
            this.colEvent,
            this.colEventNumber,
            this.colCallerId});
            this.lvTraffic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTraffic.FullRowSelect = true;
            this.lvTraffic.GridLines = true;
            this.lvTraffic.HideSelection = false;
            this.lvTraffic.Name = "lvTraffic";
            this.lvTraffic.TabIndex = 0;
            this.lvTraffic.UseCompatibleStateImageBehavior = false;
            this.lvTraffic.View = System.Windows.Forms.View.Details;
            //
            // columns
            //
            this.colReceived.Text = "Received";
            this.colReceived.Width = 70;
            this.colDateTime.Text = "Date/time";
            this.colDateTime.Width = 110;
            this.colReceiverId.Text = "Receiver id";
            this.colReceiverId.Width = 75;
            this.colLineId.Text = "Line id";
            this.colLineId.Width = 55;
            this.colOutMode.Text = "Out mode";
            this.colOutMode.Width = 65;
            this.colEventType.Text = "Event type";
            this.colEventType.Width = 75;
            this.colEvent.Text = "Event";
            this.colEvent.Width = 160;
            this.colEventNumber.Text = "Event number";
            this.colEventNumber.Width = 85;
            this.colCallerId.Text = "Caller id";
            this.colCallerId.Width = 100;
            //
            // btnClose
            //
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(800, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            //
            // timerPoll
            //
            this.timerPoll.Interval = 100;
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            //
            // FormTrafic
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.lvTraffic);
            this.Controls.Add(this.btnClose);
            this.Name = "FormTrafic";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Traffic";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTrafic_FormClosing);
            this.Load += new System.EventHandler(this.FormTrafic_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvTraffic;
        private System.Windows.Forms.ColumnHeader colReceived;
        private System.Windows.Forms.ColumnHeader colDateTime;
        private System.Windows.Forms.ColumnHeader colReceiverId;
        private System.Windows.Forms.ColumnHeader colLineId;
        private System.Windows.Forms.ColumnHeader colOutMode;
        private System.Windows.Forms.ColumnHeader colEventType;
        private System.Windows.Forms.ColumnHeader colEvent;
        private System.Windows.Forms.ColumnHeader colEventNumber;
        private System.Windows.Forms.ColumnHeader colCallerId;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer timerPoll;
    }
}
