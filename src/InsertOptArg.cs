/*
 * Represents one optional argument for an insert as a closed set of four cases, each a nested
 * subclass that carries a single value: a Durability, a ReturnChanges, a Conflict or a bool.
 * Callers create values only through the static New* factories, because every constructor is
 * internal. They tell the cases apart by the integer Tag or the Is* properties, then cast to the
 * nested class to read Item. Each subclass fixes its tag in the base constructor, from 0 to 3, and
 * that number matches the case index in the CompilationMapping attributes that F# code relies on
 * to treat the type as a union. ToString and the debugger display both print the value with F# %A
 * structured formatting.
 */
namespace RethinkDb.Driver.FSharp
{
    /// <summary>
    /// The debugger shows the result of __DebugDisplay for any instance instead of the type name,
    /// so a watched value reads as its case and payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    [global::System.Serializable]
    public abstract class InsertOptArg
    {
        /// <summary>
        /// Case discriminator: 0 is Durability, 1 ReturnChanges, 2 OnConflict, 3 IgnoreWriteHook.
        /// It is readonly and set only in the constructor, so a value never changes case after it
        /// is built. It is hidden in the debugger because Tag exposes the same number.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Internal, so no other assembly can derive a fifth case. Only the nested subclasses call
        /// it, each passing its own fixed tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal InsertOptArg(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Case 0 factory. It returns the base type so callers hold an InsertOptArg and branch on
        /// Tag or pattern matching rather than on the concrete class.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static InsertOptArg NewDurability(global::RethinkDb.Driver.FSharp.Durability item)
        {
            return new InsertOptArg.Durability(item);
        }
    
        /// <summary>
        /// Each Is* property compares the stored tag instead of doing a type test, so it costs one
        /// integer comparison. Exactly one of the four is true for any instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDurability
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this._tag == 0; }
        }

        /// <summary>
        /// Case 1 factory. It wraps a ReturnChanges value in the nested ReturnChanges class, whose
        /// constructor sets tag 1.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static InsertOptArg NewReturnChanges(global::RethinkDb.Driver.FSharp.ReturnChanges item)
        {
            return new InsertOptArg.ReturnChanges(item);
        }
    
        /// <summary>
        /// True only for values built by NewReturnChanges, because only that subclass passes tag 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsReturnChanges
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this._tag == 1; }
        }

        /// <summary>
        /// Case 2 factory. The case is named OnConflict, but its payload type is Conflict, not a
        /// type of the same name.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        public static InsertOptArg NewOnConflict(global::RethinkDb.Driver.FSharp.Conflict item)
        {
            return new InsertOptArg.OnConflict(item);
        }
    
        /// <summary>
        /// True only for values built by NewOnConflict (tag 2).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsOnConflict
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this._tag == 2; }
        }

        /// <summary>
        /// Case 3 factory. Its payload is a plain bool, so both true and false are valid values and
        /// neither stands for an absent option.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
        public static InsertOptArg NewIgnoreWriteHook(bool item)
        {
            return new InsertOptArg.IgnoreWriteHook(item);
        }
    
        /// <summary>
        /// True only for values built by NewIgnoreWriteHook (tag 3).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsIgnoreWriteHook
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this._tag == 3; }
        }

        /// <summary>
        /// Gives callers an int to switch on. For example, NewOnConflict(c).Tag is 2, and casting
        /// that value to InsertOptArg.OnConflict then succeeds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this._tag; }
        }

        /// <summary>
        /// Called by the DebuggerDisplay attributes on the base and nested classes. It formats with
        /// a %A pattern whose flags differ from ToString's, and it returns object because the
        /// debugger only needs something to render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal object __DebugDisplay()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<InsertOptArg, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<InsertOptArg, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Builds a printf-style formatter from "%+A" and invokes it on this instance. The output
        /// comes from F# structured printing, so it names the case and shows its payload without
        /// per-case code here.
        /// </summary>
        public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<InsertOptArg, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<InsertOptArg,string>,global::Microsoft.FSharp.Core.Unit,string,string,InsertOptArg>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Case 0 subclass. It shares its simple name with the payload type
        /// RethinkDb.Driver.FSharp.Durability, so the payload type is always written fully
        /// qualified inside this class.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::RethinkDb.Driver.FSharp.InsertOptArg.Durability.DebugTypeProxy))]
        public class Durability : global::RethinkDb.Driver.FSharp.InsertOptArg
        {
            /// <summary>
            /// Passes tag 0 to the base so IsDurability and Tag agree with this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal Durability(global::RethinkDb.Driver.FSharp.Durability item) : base(0)
            {
                this.item = item;
            }
    
            /// <summary>
            /// Payload storage. It is readonly, so the case value is fixed once constructed, and
            /// hidden because Item exposes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::RethinkDb.Driver.FSharp.Durability item;

            /// <summary>
            /// The mapping attribute marks this as field 0 of case 0, so F# sees Item as the union
            /// field rather than an ordinary property.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::RethinkDb.Driver.FSharp.Durability Item
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get { return this.item; }
            }
            /// <summary>
            /// The DebugTypeProxy attribute on the class points here. When the value is expanded in
            /// the debugger, this proxy shows only Item and hides the tag and internal fields.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class DebugTypeProxy
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::RethinkDb.Driver.FSharp.InsertOptArg.Durability _obj;

                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public global::RethinkDb.Driver.FSharp.Durability Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get { return this._obj.item; }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public DebugTypeProxy(global::RethinkDb.Driver.FSharp.InsertOptArg.Durability obj)
                {
                    this._obj = obj;
                }
            }
        }

        /// <summary>
        /// Case 1 subclass, carrying a ReturnChanges payload with the same name clash handled by
        /// full qualification.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::RethinkDb.Driver.FSharp.InsertOptArg.ReturnChanges.DebugTypeProxy))]
        public class ReturnChanges : global::RethinkDb.Driver.FSharp.InsertOptArg
        {
            /// <summary>
            /// Passes tag 1 so IsReturnChanges is true for this instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ReturnChanges(global::RethinkDb.Driver.FSharp.ReturnChanges item) : base(1)
            {
                this.item = item;
            }
    
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::RethinkDb.Driver.FSharp.ReturnChanges item;

            /// <summary>
            /// Marked as field 0 of case 1, matching the tag passed to the base.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::RethinkDb.Driver.FSharp.ReturnChanges Item
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get { return this.item; }
            }
            /// <summary>
            /// Debugger view for the ReturnChanges case. It exposes only Item, the same way the
            /// Durability proxy does.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class DebugTypeProxy
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::RethinkDb.Driver.FSharp.InsertOptArg.ReturnChanges _obj;

                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public global::RethinkDb.Driver.FSharp.ReturnChanges Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get { return this._obj.item; }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public DebugTypeProxy(global::RethinkDb.Driver.FSharp.InsertOptArg.ReturnChanges obj)
                {
                    this._obj = obj;
                }
            }
        }

        /// <summary>
        /// Case 2 subclass, carrying a Conflict payload.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::RethinkDb.Driver.FSharp.InsertOptArg.OnConflict.DebugTypeProxy))]
        public class OnConflict : global::RethinkDb.Driver.FSharp.InsertOptArg
        {
            /// <summary>
            /// Passes tag 2 so IsOnConflict is true for this instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal OnConflict(global::RethinkDb.Driver.FSharp.Conflict item) : base(2)
            {
                this.item = item;
            }
    
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::RethinkDb.Driver.FSharp.Conflict item;

            /// <summary>
            /// Marked as field 0 of case 2. The property type is Conflict even though the case is
            /// named OnConflict.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::RethinkDb.Driver.FSharp.Conflict Item
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get { return this.item; }
            }
            /// <summary>
            /// Debugger view for the OnConflict case. It shows the Conflict payload as Item.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class DebugTypeProxy
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::RethinkDb.Driver.FSharp.InsertOptArg.OnConflict _obj;

                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public global::RethinkDb.Driver.FSharp.Conflict Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get { return this._obj.item; }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public DebugTypeProxy(global::RethinkDb.Driver.FSharp.InsertOptArg.OnConflict obj)
                {
                    this._obj = obj;
                }
            }
        }

        /// <summary>
        /// Case 3 subclass, carrying a bool payload.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::RethinkDb.Driver.FSharp.InsertOptArg.IgnoreWriteHook.DebugTypeProxy))]
        public class IgnoreWriteHook : global::RethinkDb.Driver.FSharp.InsertOptArg
        {
            /// <summary>
            /// Passes tag 3 so IsIgnoreWriteHook is true for this instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IgnoreWriteHook(bool item) : base(3)
            {
                this.item = item;
            }
    
            /// <summary>
            /// Stores the flag. A false value is still a present argument, distinct from omitting
            /// the case altogether.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly bool item;

            /// <summary>
            /// Marked as field 0 of case 3, the last case index used in this type.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool Item
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get { return this.item; }
            }
            /// <summary>
            /// Debugger view for the IgnoreWriteHook case. It shows the bool flag as Item.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class DebugTypeProxy
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::RethinkDb.Driver.FSharp.InsertOptArg.IgnoreWriteHook _obj;

                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public bool Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get { return this._obj.item; }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public DebugTypeProxy(global::RethinkDb.Driver.FSharp.InsertOptArg.IgnoreWriteHook obj)
                {
                    this._obj = obj;
                }
            }
        }
    }
}
