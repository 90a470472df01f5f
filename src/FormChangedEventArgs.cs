/*
 * Event data naming which control changed, plus a flag; both are fixed at construction and
 * read-only afterwards.
 */
using System;
using System.Windows.Forms;

namespace QuasaVio
{
    public class FormChangedEventArgs : EventArgs
    {
        private Control _controlChanged;
        private bool _changed;
        #region Properties
        public Control ControlChanged
        {
            get
            {
                return _controlChanged;
            }
        }
        public bool Changed
        {
            get
            {
                return _changed;
            }
        }
        #endregion
        /// <summary>
        /// Stores both values as passed, with no checks.
        /// </summary>
        public FormChangedEventArgs(Control ControlChangedIn, bool ChangedIn)
        {
            _controlChanged = ControlChangedIn;
            _changed = ChangedIn;
        }
    }
}
