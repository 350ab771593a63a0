/*
 * Declares a managed wrapper for a grid control that runs as a COM object, plus two enums that its
 * methods take. No member of GridEntryClass has a managed body. The runtime forwards each call to
 * the COM object by the DispId on the member, and passes strings as BSTRs and untyped optional
 * arguments as VARIANTs. A getter and a setter that share one DispId are the two halves of one
 * indexed property. Cell text and per-column settings live inside the COM object, so what a call
 * returns depends on what earlier calls stored there.
 */
namespace prjGridEntry
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because of ComImport and the Guid, `new GridEntryClass()` asks COM to create the object
    /// registered under that class id, and it fails if nothing is registered.
    /// ClassInterfaceType.None stops the runtime from building a class interface, so members are
    /// reached through _GridEntry and GridEntry. ComSourceInterfaces names __GridEntry as the event
    /// source in a list ending with two null characters, and __GridEntry_Event is the managed side
    /// of those events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [Guid("10AF814E-3CD9-40EE-BAF8-2A4D200C4B1A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("prjGridEntry.__GridEntry\0\0")]
    [ComImport()]
    public class GridEntryClass : _GridEntry, GridEntry, __GridEntry_Event
    {
        /// <summary>
        /// Takes and returns nothing, so any effect happens inside the control.
        /// </summary>
        [DispId(1610809420)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        
        [DispId(1610809429)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        
        /// <summary>
        /// get_ColData and set_ColData share DispId 1745027122, so COM treats them as the read and
        /// write halves of one ColData property indexed by column.
        /// </summary>
        [DispId(1745027122)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_ColData([In()] int index);
        
        [DispId(1745027122)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_ColData([In()] int index, [In()] int p1);
        
        /// <summary>
        /// Only a getter is declared for ColIsVisible, so this wrapper can read it but cannot set
        /// it.
        /// </summary>
        [DispId(1745027121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ColIsVisible([In()] int index);
        
        /// <summary>
        /// get_ColPos uses DispId 1745027120 and set_ColPosition uses 1745027119, so they are two
        /// separate dispatch members and not one property pair.
        /// </summary>
        [DispId(1745027120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_ColPos([In()] int index);
        
        [DispId(1745027119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_ColPosition([In()] int index, [In()] int p1);
        
        /// <summary>
        /// ColWidth is a normal pair: both accessors share DispId 1745027117 and carry an int
        /// value.
        /// </summary>
        [DispId(1745027117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_ColWidth([In()] int index);
        
        [DispId(1745027117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_ColWidth([In()] int index, [In()] int p1);
        
        /// <summary>
        /// FixedAlignment carries a 16-bit short, while the other indexed values here are int or
        /// bool.
        /// </summary>
        [DispId(1745027116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern short get_FixedAlignment([In()] int index);
        
        [DispId(1745027116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_FixedAlignment([In()] int index, [In()] short p1);
        
        /// <summary>
        /// MergeCol and MergeRow are bool properties, each a get/set pair on its own DispId.
        /// </summary>
        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_MergeCol([In()] int index);
        
        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_MergeCol([In()] int index, [In()] bool p1);
        
        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_MergeRow([In()] int index);
        
        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_MergeRow([In()] int index, [In()] bool p1);
        
        /// <summary>
        /// Takes a plain int index by value, unlike the later helpers that pass their column by
        /// ref.
        /// </summary>
        [DispId(1610809432)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveItem([In()] int index);
        
        /// <summary>
        /// RowData, RowHeight and the row visibility and position members mirror the column members
        /// above, including the split DispIds for position.
        /// </summary>
        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_RowData([In()] int index);
        
        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_RowData([In()] int index, [In()] int p1);
        
        [DispId(1745027095)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_RowHeight([In()] int index);
        
        [DispId(1745027095)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_RowHeight([In()] int index, [In()] int p1);
        
        [DispId(1745027093)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_RowIsVisible([In()] int index);
        
        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_RowPos([In()] int index);
        
        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_RowPosition([In()] int index, [In()] int p1);
        
        /// <summary>
        /// TextMatrix takes two indexes, row and column, and both accessors share DispId
        /// 1745027084. The string crosses as a BSTR in both directions.
        /// </summary>
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TextMatrix([In()] int Row, [In()] int Col);
        
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_TextMatrix([In()] int Row, [In()] int Col, [In()] [MarshalAs(UnmanagedType.BStr)] string p2);
        
        [DispId(1610809440)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutTextBox();
        
        /// <summary>
        /// The [In][Out] ref arguments are passed by reference, and the control may write a value
        /// back. Callers must pass a variable, not a literal, and should read it again after the
        /// call if they rely on it.
        /// </summary>
        [DispId(1610809441)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void VanishCtrls([In()] [Out()] ref bool blnVanish);
        
        /// <summary>
        /// The column index here is a short, not an int as in the properties, so only columns up to
        /// 32767 can be named through these methods.
        /// </summary>
        [DispId(1610809442)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ColDisable([In()] [Out()] ref short intCol, [In()] [Out()] ref bool blnDisable);
        
        /// <summary>
        /// intWhatControl is marked optional but, unlike the arguments of ColFormat and
        /// ColMaxLength, declares no default value.
        /// </summary>
        [DispId(1610809443)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ColControl([In()] [Out()] ref short intCol, [In()] [Out()] [Optional()] ref WhatControl intWhatControl);
        
        [DispId(1610809444)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEnableEdit([In()] [Out()] ref short intCol);
        
        [DispId(1610809445)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetControl([In()] [Out()] ref short intCol);
        
        /// <summary>
        /// If intFormat is omitted, the declared default is Alpha_Numeric_Format (0). GetFormat
        /// returns a short rather than a WhatFormat, so a caller casts it back; for example,
        /// (WhatFormat)3 is Integer_Format.
        /// </summary>
        [DispId(1610809446)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ColFormat([In()] [Out()] ref short intCol, [In()] [Out()] [Optional()] [DefaultParameterValue(WhatFormat.Alpha_Numeric_Format)] ref WhatFormat intFormat);
        
        [DispId(1610809447)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetFormat([In()] [Out()] ref short intCol);
        
        /// <summary>
        /// The declared default for intMaxLength is 0. GetColMaxLength below returns a short for
        /// the column it is given.
        /// </summary>
        [DispId(1610809448)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ColMaxLength([In()] [Out()] ref short intCol, [In()] [Out()] [Optional()] [DefaultParameterValue(((short)(0)))] ref short intMaxLength);
        
        [DispId(1610809449)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetColMaxLength([In()] [Out()] ref short intCol);
        
        /// <summary>
        /// strTemp crosses by ref as a BSTR, so the control may hand back a different string than
        /// the caller passed in. PosAfterDecimal below takes its string the same way.
        /// </summary>
        [DispId(1610809450)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PressedDecimal([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strTemp);
        
        [DispId(1610809451)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short PosAfterDecimal([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strTemp);
        
        /// <summary>
        /// Takes an enumColors value by ref and returns an int.
        /// </summary>
        [DispId(1610809453)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColorEnum([In()] [Out()] ref enumColors WhatColor);
        
        /// <summary>
        /// Uses the same argument shape as ColDisable: a short index and a bool, both by ref.
        /// IsEnableRow below takes just the index.
        /// </summary>
        [DispId(1610809454)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RowDisable([In()] [Out()] ref short intCol, [In()] [Out()] ref bool blnDisable);
        
        [DispId(1610809455)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEnableRow([In()] [Out()] ref short intCol);
        
        /// <summary>
        /// index is an object marshaled as a VARIANT, so it can be left out. Item always crosses as
        /// a BSTR.
        /// </summary>
        [DispId(1610809456)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddItem([In()] [MarshalAs(UnmanagedType.BStr)] string Item, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Returns a double. The two optional row and column arguments are shorts passed by ref,
        /// like intCol.
        /// </summary>
        [DispId(1610809458)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double ColumnTotal([In()] [Out()] ref short intCol, [In()] [Out()] [Optional()] ref short intTotalRow, [In()] [Out()] [Optional()] ref short intTotalColumn);
        
        /// <summary>
        /// blnAppear is passed by ref, so the caller must supply a bool variable.
        /// </summary>
        [DispId(1610809459)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ControlsAppear([In()] [Out()] ref bool blnAppear);
    }
    
    /// <summary>
    /// These values cross to COM as plain integers. The control reads 0, 1 and 2 by number, so
    /// renumbering them changes what each name means to it.
    /// </summary>
    [Guid("33502834-DB4A-453E-9151-01BAA4F5A1F4")]
    public enum WhatControl
    {
        
        No_Control = 0,
        
        Button_Control = 1,
        
        UpDown_Control = 2,
    }
    
    /// <summary>
    /// The values travel as integers in the same way. Alpha_Numeric_Format (0) is the default that
    /// ColFormat declares when no format is passed.
    /// </summary>
    [Guid("894D6DA0-5A12-4B8B-995F-ACA8C3DE7044")]
    public enum WhatFormat
    {
        
        Alpha_Numeric_Format = 0,
        
        Alpha_Numeric_AllCaps_Format = 1,
        
        Currency_Format = 2,
        
        Integer_Format = 3,
    }
}
