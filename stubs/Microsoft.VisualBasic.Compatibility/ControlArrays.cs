// Stand-in for Microsoft's VB6 compatibility library (Microsoft.VisualBasic.Compatibility), which
// neither Mono nor NuGet has: the control arrays that Form1 uses, with only the members it calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class ControlArray<T> : Component, ISupportInitialize where T : Control
    {
        private readonly Dictionary<short, T> controls = new Dictionary<short, T>();

        public ControlArray(IContainer container)
        {
            container.Add(this);
        }

        public T this[short index] => controls[index];

        public virtual void SetIndex(T control, short index)
        {
            controls[index] = control;
        }

        public short GetIndex(T control)
        {
            return controls.First(pair => pair.Value == control).Key;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ButtonArray : ControlArray<Button>
    {
        // Raised with the clicked button as sender when any button of the array is clicked.
        public event EventHandler Click;

        public ButtonArray(IContainer container) : base(container)
        {
        }

        public override void SetIndex(Button button, short index)
        {
            base.SetIndex(button, index);
            button.Click += (sender, e) => Click?.Invoke(sender, e);
        }
    }

    public class PictureBoxArray : ControlArray<PictureBox>
    {
        public PictureBoxArray(IContainer container) : base(container)
        {
        }
    }
}
