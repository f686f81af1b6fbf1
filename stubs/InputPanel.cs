// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the phone's soft keyboard. The phone shows
// or hides its keyboard; here the component only keeps the state.
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public bool Enabled { get; set; }
    }
}
