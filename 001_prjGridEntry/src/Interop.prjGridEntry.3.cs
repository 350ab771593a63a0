/*
 * Declares the managed COM interop surface for a grid-entry control: two enums, an event-style
 * dispatch interface, a method-and-property interface, and delegates that mirror the event
 * interface. __GridEntry members each carry a fixed DispId and are bound through IDispatch, so
 * those ids, not the member order, decide which member is invoked. _GridEntry has no InterfaceType
 * attribute, so the runtime treats it as dual and its calls also depend on method order. The
 * delegates repeat the __GridEntry signatures one for one, so a parameter change in either place
 * has to be made in both.
 */
namespace prjGridEntry
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members take the implicit values 0 and 1 in declaration order, so inserting a member ahead
    /// of Update_Verify would change the number sent across the COM boundary for it.
    /// </summary>
    [Guid("4A343CFD-445E-45A8-A772-47C3CEE72623")]
    public enum enumUpdate
    {
        Update_Immediately,
        Update_Verify
    }
    
    /// <summary>
    /// Values are consecutive integers starting at int.MinValue, each one greater than the one
    /// before, and they are given explicitly, so reordering members does not change any value.
    /// </summary>
    [Guid("3C3AB2CF-D7ED-4879-ACED-A07AA04E5E7E")]
    public enum enumColors
    {
        Color_ScrollBars = -2147483648,
        DeskTop = -2147483647,
        ActiveTitleBar = -2147483646,
        InactiveTitleBar = -2147483645,
        MenuBar = -2147483644,
        WindowBackgrnd = -2147483643,
        WindowFrame = -2147483642,
        MenuTxt = -2147483641,
        WindowTxt = -2147483640,
        ActiveTitleBarTxt = -2147483639,
        ActiveBorder = -2147483638,
        InactiveBorder = -2147483637,
        ApplicationWorkspace = -2147483636,
        Color_Highlight = -2147483635,
        HighlightTxt = -2147483634,
        ButtonFace = -2147483633,
        ButtonShadow = -2147483632,
        DisabledTxt = -2147483631,
        ButtonTxt = -2147483630,
        InactiveTitleBarTxt = -2147483629,
        ButtonHighlight = -2147483628,
        ButtonDarkShadow = -2147483627,
        ButtonLightShadow = -2147483626,
        TooltipTxt = -2147483625,
        /// <summary>
        /// The last member is int.MinValue + 24, closing the run of 25 consecutive values.
        /// </summary>
        tooltip = -2147483624
    }
    
    /// <summary>
    /// Calls through this interface go only through IDispatch by DispId, so renaming or reordering
    /// members is harmless but changing a DispId breaks the binding.
    /// </summary>
    [ComImport]
    [Guid("98CC0253-F3FE-480C-AAFD-B67BB4002B9D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType((short)4240)]
    public interface __GridEntry
    {
        /// <summary>
        /// Each member carries PreserveSig, so its signature is used as written instead of being
        /// rewritten around an HRESULT return.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void txtKeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void txtKeyPress([In, Out] ref short KeyAscii);
        /// <summary>
        /// Attribute order on a member has no effect; here MethodImpl sometimes precedes DispId and
        /// sometimes follows it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void txtValidate([In, Out] ref bool Cancel);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void txtChange();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CmdButtonClick();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UpClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DownClick();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress([In, Out] ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        /// <summary>
        /// Button, Shift and the float X and Y coordinates are all passed by reference in both
        /// directions, and MouseMove and MouseUp repeat this exact parameter list.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        /// <summary>
        /// 0x10 through 0x13 are 16 through 19, so together with 20 on SelChange the ids run from 1
        /// to 20 with no gaps.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        void EnterCell();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        void LeaveCell();
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RowColChange();
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Scroll();
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelChange();
    }

    /// <summary>
    /// With no InterfaceType attribute this interface is treated as dual, so early-bound calls use
    /// vtable slots in declaration order; inserting, removing or reordering methods would call the
    /// wrong COM slot.
    /// </summary>
    [Guid("9D649748-435E-4649-84A1-13D826955C9B")]
    [TypeLibType((short)4304)]
    [ComImport]
    public interface _GridEntry
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from any method here is raised as an exception
        /// instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809420)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809429)]
        void Clear();
        
        /// <summary>
        /// The getter and setter share DispId 1745027084, making them the read and write halves of
        /// one indexed property; changing one id without the other splits them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027084)]
        string get_TextMatrix([In] int Row, [In] int Col);
        /// <summary>
        /// The last argument, p2, is the value being stored, and it travels as a BSTR like the
        /// getter's result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027084)]
        void set_TextMatrix([In] int Row, [In] int Col, [In, MarshalAs(UnmanagedType.BStr)] string p2);
        
        /// <summary>
        /// The column number is passed by reference in both directions, so the callee can write
        /// back to it; this read method has its own DispId, separate from ColMaxLength.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809449)]
        short GetColMaxLength([In, Out] ref short intCol);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809445)]
        short GetControl([In, Out] ref short intCol);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809447)]
        short GetFormat([In, Out] ref short intCol);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027116)]
        short get_FixedAlignment([In] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027116)]
        void set_FixedAlignment([In] int index, [In] short p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027122)]
        int get_ColData([In] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027122)]
        void set_ColData([In] int index, [In] int p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027117)]
        int get_ColWidth([In] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027117)]
        void set_ColWidth([In] int index, [In] int p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809453)]
        int ColorEnum([In, Out] ref enumColors WhatColor);
        
        /// <summary>
        /// This getter uses 1745027120 while set_ColPosition uses 1745027119, so they are separate
        /// dispatch members rather than one property pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027120)]
        int get_ColPos([In] int index);
        
        /// <summary>
        /// Has its own id, one below get_ColPos, so it is not the write half of that getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027119)]
        void set_ColPosition([In] int index, [In] int p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027095)]
        int get_RowHeight([In] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027095)]
        void set_RowHeight([In] int index, [In] int p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027096)]
        int get_RowData([In] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027096)]
        void set_RowData([In] int index, [In] int p1);
        
        /// <summary>
        /// As with the column pair, get_RowPos uses 1745027092 and set_RowPosition uses 1745027091,
        /// so they are distinct members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027092)]
        int get_RowPos([In] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027091)]
        void set_RowPosition([In] int index, [In] int p1);
        
        /// <summary>
        /// The two trailing shorts are optional with no default value declared, so a caller may
        /// omit them and the column number is still required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809458)]
        double ColumnTotal([In, Out] ref short intCol, [In, Out, Optional] ref short intTotalRow, [Optional, In, Out] ref short intTotalColumn);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809440)]
        void PutTextBox();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809441)]
        void VanishCtrls([In, Out] ref bool blnVanish);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027121)]
        bool get_ColIsVisible([In] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027093)]
        bool get_RowIsVisible([In] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809442)]
        void ColDisable([In, Out] ref short intCol, [In, Out] ref bool blnDisable);
        
        /// <summary>
        /// The control kind is optional with no declared default, unlike ColFormat and
        /// ColMaxLength, which name their defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809443)]
        void ColControl([In, Out] ref short intCol, [Optional, In, Out] ref WhatControl intWhatControl);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809444)]
        bool IsEnableEdit([In, Out] ref short intCol);

        /// <summary>
        /// When the format is omitted, Alpha_Numeric_Format is the declared default passed for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809446)]
        void ColFormat([In, Out] ref short intCol, [DefaultParameterValue(WhatFormat.Alpha_Numeric_Format), Optional, In, Out] ref WhatFormat intFormat);

        /// <summary>
        /// When the length is omitted, the declared default of 0 is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809448)]
        void ColMaxLength([In, Out] ref short intCol, [DefaultParameterValue((short)0), Optional, In, Out] ref short intMaxLength);
        
        /// <summary>
        /// The string is a BSTR passed in both directions, so the callee may replace the caller's
        /// string as well as returning a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809450)]
        bool PressedDecimal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTemp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809451)]
        short PosAfterDecimal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strTemp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809454)]
        void RowDisable([In, Out] ref short intCol, [In, Out] ref bool blnDisable);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809455)]
        bool IsEnableRow([In, Out] ref short intCol);
        
        /// <summary>
        /// The optional index is marshalled as a VARIANT, so it can be left out or given as any
        /// boxed value, while Item is sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809456)]
        void AddItem([In, MarshalAs(UnmanagedType.BStr)] string Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027103)]
        bool get_MergeCol([In] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027103)]
        void set_MergeCol([In] int index, [In] bool p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027102)]
        bool get_MergeRow([In] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027102)]
        void set_MergeRow([In] int index, [In] bool p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809459)]
        void ControlsAppear([In, Out] ref bool blnAppear);
        
        /// <summary>
        /// Takes a plain int index passed by value, unlike AddItem, whose index is an optional
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809432)]
        void RemoveItem([In] int index);
    }
    
    /// <summary>
    /// Each delegate copies the matching __GridEntry member's parameters and directions, so a
    /// handler can change ref values the same way the interface member can; ComVisible(false) keeps
    /// these delegates out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GridEntry_txtKeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);
    [ComVisible(false)]
    public delegate void __GridEntry_txtKeyPressEventHandler([In, Out] ref short KeyAscii);
    [ComVisible(false)]
    public delegate void __GridEntry_txtValidateEventHandler([In, Out] ref bool Cancel);
    [ComVisible(false)]
    public delegate void __GridEntry_txtChangeEventHandler();
    [ComVisible(false)]
    public delegate void __GridEntry_CmdButtonClickEventHandler();
    [ComVisible(false)]
    public delegate void __GridEntry_UpClickEventHandler();
    [ComVisible(false)]
    public delegate void __GridEntry_DownClickEventHandler();
    [ComVisible(false)]
    public delegate void __GridEntry_ClickEventHandler();
    [ComVisible(false)]
    public delegate void __GridEntry_DblClickEventHandler();
    [ComVisible(false)]
    public delegate void __GridEntry_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);
    [ComVisible(false)]
    public delegate void __GridEntry_KeyPressEventHandler([In, Out] ref short KeyAscii);
    [ComVisible(false)]
    public delegate void __GridEntry_KeyUpEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);
    [ComVisible(false)]
    public delegate void __GridEntry_MouseDownEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
    [ComVisible(false)]
    public delegate void __GridEntry_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
    [ComVisible(false)]
    public delegate void __GridEntry_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
    [ComVisible(false)]
    public delegate void __GridEntry_EnterCellEventHandler();
    [ComVisible(false)]
    public delegate void __GridEntry_LeaveCellEventHandler();
    [ComVisible(false)]
    public delegate void __GridEntry_RowColChangeEventHandler();
    [ComVisible(false)]
    public delegate void __GridEntry_ScrollEventHandler();
    /// <summary>
    /// Last of the 20 delegates, one for each __GridEntry member from txtKeyDown to SelChange.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GridEntry_SelChangeEventHandler();
}
