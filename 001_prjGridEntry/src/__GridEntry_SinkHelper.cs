/*
 * Receives event calls through the __GridEntry interface and passes each one to the delegate field
 * that matches it. Each event method checks its delegate for null and calls it only when one is
 * set, so an event with no handler is dropped without error. Arguments are passed on by ref, so a
 * handler can change the values the caller sees. Other code assigns the public delegate fields
 * directly and can read or write the cookie field.
 */
using System.Runtime.InteropServices;
namespace prjGridEntry
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from getting a generated class interface, so COM reaches
	/// this class only through the interfaces it implements. FHidden marks the type as hidden in
	/// type library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __GridEntry_SinkHelper : __GridEntry
	{
		/// <summary>
		/// Every delegate field is public and starts as null. Other code sets them directly, and a
		/// field left null makes its event method do nothing.
		/// </summary>
		public __GridEntry_txtKeyDownEventHandler m_txtKeyDownDelegate;
		public __GridEntry_txtKeyPressEventHandler m_txtKeyPressDelegate;
		public __GridEntry_txtValidateEventHandler m_txtValidateDelegate;
		public __GridEntry_txtChangeEventHandler m_txtChangeDelegate;
		public __GridEntry_CmdButtonClickEventHandler m_CmdButtonClickDelegate;
		public __GridEntry_UpClickEventHandler m_UpClickDelegate;
		public __GridEntry_DownClickEventHandler m_DownClickDelegate;
		public __GridEntry_ClickEventHandler m_ClickDelegate;
		public __GridEntry_DblClickEventHandler m_DblClickDelegate;
		public __GridEntry_KeyDownEventHandler m_KeyDownDelegate;
		public __GridEntry_KeyPressEventHandler m_KeyPressDelegate;
		public __GridEntry_KeyUpEventHandler m_KeyUpDelegate;
		public __GridEntry_MouseDownEventHandler m_MouseDownDelegate;
		public __GridEntry_MouseMoveEventHandler m_MouseMoveDelegate;
		public __GridEntry_MouseUpEventHandler m_MouseUpDelegate;
		public __GridEntry_EnterCellEventHandler m_EnterCellDelegate;
		public __GridEntry_LeaveCellEventHandler m_LeaveCellDelegate;
		public __GridEntry_RowColChangeEventHandler m_RowColChangeDelegate;
		public __GridEntry_ScrollEventHandler m_ScrollDelegate;
		public __GridEntry_SelChangeEventHandler m_SelChangeDelegate;

		/// <summary>
		/// Both shorts go to the handler by ref, so values the handler assigns replace the caller's
		/// values after the call returns.
		/// </summary>
		public void txtKeyDown(ref short a, ref short b)
		{
			if (m_txtKeyDownDelegate != null)
				m_txtKeyDownDelegate(ref a, ref b);
		}

		public void txtKeyPress(ref short a)
		{
			if (m_txtKeyPressDelegate != null)
				m_txtKeyPressDelegate(ref a);
		}

		/// <summary>
		/// The bool goes by ref, so a handler can overwrite the caller's value. With no handler,
		/// the value comes back unchanged.
		/// </summary>
		public void txtValidate(ref bool a)
		{
			if (m_txtValidateDelegate != null)
				m_txtValidateDelegate(ref a);
		}

		/// <summary>
		/// Events with no arguments reduce to a null check and a call. This pattern repeats through
		/// SelChange.
		/// </summary>
		public void txtChange()
		{
			if (m_txtChangeDelegate != null)
				m_txtChangeDelegate();
		}

		public void CmdButtonClick()
		{
			if (m_CmdButtonClickDelegate != null)
				m_CmdButtonClickDelegate();
		}

		public void UpClick()
		{
			if (m_UpClickDelegate != null)
				m_UpClickDelegate();
		}

		public void DownClick()
		{
			if (m_DownClickDelegate != null)
				m_DownClickDelegate();
		}

		public void Click()
		{
			if (m_ClickDelegate != null)
				m_ClickDelegate();
		}

		public void DblClick()
		{
			if (m_DblClickDelegate != null)
				m_DblClickDelegate();
		}

		public void KeyDown(ref short a, ref short b)
		{
			if (m_KeyDownDelegate != null)
				m_KeyDownDelegate(ref a, ref b);
		}

		public void KeyPress(ref short a)
		{
			if (m_KeyPressDelegate != null)
				m_KeyPressDelegate(ref a);
		}

		public void KeyUp(ref short a, ref short b)
		{
			if (m_KeyUpDelegate != null)
				m_KeyUpDelegate(ref a, ref b);
		}

		/// <summary>
		/// The two shorts and two floats reach the handler by ref in the same order. MouseMove and
		/// MouseUp follow the same shape.
		/// </summary>
		public void MouseDown(ref short a, ref short b, ref float c, ref float d)
		{
			if (m_MouseDownDelegate != null)
				m_MouseDownDelegate(ref a, ref b, ref c, ref d);
		}

		public void MouseMove(ref short a, ref short b, ref float c, ref float d)
		{
			if (m_MouseMoveDelegate != null)
				m_MouseMoveDelegate(ref a, ref b, ref c, ref d);
		}

		public void MouseUp(ref short a, ref short b, ref float c, ref float d)
		{
			if (m_MouseUpDelegate != null)
				m_MouseUpDelegate(ref a, ref b, ref c, ref d);
		}

		public void EnterCell()
		{
			if (m_EnterCellDelegate != null)
				m_EnterCellDelegate();
		}

		public void LeaveCell()
		{
			if (m_LeaveCellDelegate != null)
				m_LeaveCellDelegate();
		}

		public void RowColChange()
		{
			if (m_RowColChangeDelegate != null)
				m_RowColChangeDelegate();
		}

		public void Scroll()
		{
			if (m_ScrollDelegate != null)
				m_ScrollDelegate();
		}

		public void SelChange()
		{
			if (m_SelChangeDelegate != null)
				m_SelChangeDelegate();
		}
		// Constructor
		internal __GridEntry_SinkHelper() 
		{ 
			// The constructor is internal, so only code in this assembly can create a sink. The
			// cookie starts at zero and is stored in the public m_dwCookie field for other code to
			// set or read. All delegates start as null, so a new sink ignores every event until
			// handlers are assigned.
			m_dwCookie = 0; 
			this.m_txtKeyDownDelegate = null;
			this.m_txtKeyPressDelegate = null;
			this.m_txtValidateDelegate = null;
			this.m_txtChangeDelegate = null;
			this.m_CmdButtonClickDelegate = null;
			this.m_UpClickDelegate = null;
			this.m_DownClickDelegate = null;
			this.m_ClickDelegate = null;
			this.m_DblClickDelegate = null;
			this.m_KeyDownDelegate = null;
			this.m_KeyPressDelegate = null;
			this.m_KeyUpDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseUpDelegate = null;
			this.m_EnterCellDelegate = null;
			this.m_LeaveCellDelegate = null;
			this.m_RowColChangeDelegate = null;
			this.m_ScrollDelegate = null;
			this.m_SelChangeDelegate = null;
		}


		// Data member
		public int  m_dwCookie;
	}
}
