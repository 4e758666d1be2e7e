/*
 * Carries the id of the check that became current and whether the checks tree view is empty, both
 * set once in the constructor and exposed as read-only properties.
 */
using System;

namespace PayrollMate
{
	public class CurrentCheckChangedEventArgs : EventArgs
	{
        private string m_strCurrentCheckId;
        private bool   m_bIsChecksTreeViewEmpty;

        // constructor
		public CurrentCheckChangedEventArgs(string strCurrentCheckId, bool bIsChecksTreeViewEmpty)
		{
            m_strCurrentCheckId = strCurrentCheckId;
            m_bIsChecksTreeViewEmpty = bIsChecksTreeViewEmpty;
		}

        public string CurrentCheckId
        {
            get
            {
                return m_strCurrentCheckId;
            }
        }

        public bool IsChecksTreeViewEmpty
        {
            get
            {
                return m_bIsChecksTreeViewEmpty;
            }
        }
	}
}
