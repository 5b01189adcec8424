/*
 * One button sends the store request through the shared reader and hands the send's true or false
 * to registryUpdate_result before closing. The caller learns the outcome through the event, since
 * the button sets no DialogResult.
 */
using System;
using System.Windows.Forms;
using ADSDK.Device;
using ADSDK.Bases.Controls;

namespace Valsanex
{
    /// <summary>
    /// Asks the reader to store its current parameters (0xD2) and reports whether it answered.
    /// </summary>
    public class frmRRegistryUpdate : BaseForm
    {
        public delegate void RegistryUpdate_Result(bool result);
        public event RegistryUpdate_Result registryUpdate_result;

        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Button btnUpdate;

        private System.ComponentModel.IContainer components = null;

        public frmRRegistryUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends 0xD2 with the single byte 1, as the senior settings page does, waits up to one
        /// second for the reply, reports the result and closes.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            ByteBuilder buf = new ByteBuilder();
            // The cast makes the payload exactly one byte, with value 1.
            buf.Append((sbyte)1);

            bool result = SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0, 0xD2, buf.GetByteArray()), 1000);
            // With no subscriber the result is dropped; the form closes either way.
            registryUpdate_result?.Invoke(result);
            Close();
        }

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
            this.lblWarning = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.pnlDrawing.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(360, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.btnUpdate);
            this.pnlDrawing.Controls.Add(this.lblWarning);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(360, 102);
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new System.Drawing.Point(12, 8);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(336, 44);
            this.lblWarning.TabIndex = 0;
            this.lblWarning.Text = "If you are change internal parameters can affects performance.";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(228, 60);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(120, 30);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // frmRRegistryUpdate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(360, 130);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmRRegistryUpdate";
            this.Text = "Registry Update";
            this.pnlDrawing.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
