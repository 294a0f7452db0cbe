/*
 * Defines a fixed-size Windows Forms window hosting one ActiveX control, AxARM.AxARMClass, whose
 * saved state is loaded from the form's resources during initialization.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class Form1 : Form
    {
        private AxARM.AxARMClass axARMClass1;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.axARMClass1 = new AxARM.AxARMClass();
            ((System.ComponentModel.ISupportInitialize)(this.axARMClass1)).BeginInit();
            this.SuspendLayout();
            // 
            // axARMClass1
            // 
            this.axARMClass1.Location = new System.Drawing.Point(139, 70);
            this.axARMClass1.Name = "axARMClass1";
            this.axARMClass1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axARMClass1.OcxState")));
            this.axARMClass1.Size = new System.Drawing.Size(75, 23);
            this.axARMClass1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.axARMClass1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.axARMClass1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
