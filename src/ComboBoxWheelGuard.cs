/*
 * Stops a ComboBox from receiving mouse-wheel messages by subclassing its window handle with a
 * NativeWindow. Attach creates the handle if needed and registers one guard per combo box. When
 * the handle is destroyed, the guard releases it and unregisters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SerialCom
{
    internal sealed class ComboBoxWheelGuard : NativeWindow
    {
        private const int WM_MOUSEWHEEL = 0x020A;

        private static readonly Dictionary<ComboBox, ComboBoxWheelGuard> Guards = new Dictionary<ComboBox, ComboBoxWheelGuard>();
        private readonly ComboBox owner;

        private ComboBoxWheelGuard(ComboBox comboBox)
        {
            owner = comboBox;
            AssignHandle(comboBox.Handle);
            comboBox.HandleDestroyed += ComboBox_HandleDestroyed;
        }

        public static void Attach(ComboBox comboBox)
        {
            if (comboBox == null || Guards.ContainsKey(comboBox))
                return;

            if (!comboBox.IsHandleCreated)
            {
                // AssignHandle needs an existing handle to subclass.
                comboBox.CreateControl();
            }

            Guards.Add(comboBox, new ComboBoxWheelGuard(comboBox));
        }

        protected override void WndProc(ref Message m)
        {
            // Returning without calling base drops the message, so the combo box never sees it.
            if (m.Msg == WM_MOUSEWHEEL)
                return;

            base.WndProc(ref m);
        }

        private void ComboBox_HandleDestroyed(object sender, EventArgs e)
        {
            // After this, a recreated handle stays unguarded until Attach is called again.
            owner.HandleDestroyed -= ComboBox_HandleDestroyed;
            ReleaseHandle();
            Guards.Remove(owner);
        }
    }
}
