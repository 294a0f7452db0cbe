// Stand-in for the ARM dongle's ActiveX control wrapper (AxARM.AxARMClass, an AxHost made by aximp),
// which needs the registered COM control. Here it is a plain WinForms control with the members the
// form designer code uses; the control's saved state (OcxState) is kept as given, null included.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxARM
{
    public class AxARMClass : Control, ISupportInitialize
    {
        /// <summary>The control's saved state from the form's resources.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
        }
    }
}
