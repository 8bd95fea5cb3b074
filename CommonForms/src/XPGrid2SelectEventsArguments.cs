/*
 * Carries a cell's position plus a chosen object, typed text and a cancel flag from a
 * select-button cell to its handlers.
 */
using System.Windows.Forms;

namespace Common.Forms
{
	public class XPGrid2SelectEventsArguments : DataGridViewCellEventArgs
	{
		private object obj;
	    private string _inputString;
		/// <summary>
		/// Starts true, so the column writes Obj back only when a handler sets this to false.
		/// </summary>
		private bool _cancel = true;

		public XPGrid2SelectEventsArguments(int columnIndex, int rowIndex) : base(columnIndex, rowIndex) { }

		public object Obj
		{
			get { return obj; }
			set { obj = value; }
		}

	    public string InputString
	    {
	        get { return _inputString; }
	        set { _inputString = value; }
	    }

		public bool Cancel
		{
			get { return _cancel; }
			set { _cancel = value; }
		}
	}

	
}
