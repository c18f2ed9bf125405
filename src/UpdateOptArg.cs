/*
 * Models the options an update call can carry as a closed set of four cases: Durability,
 * ReturnChanges, NonAtomic and IgnoreWriteHook. Each case is a nested subclass that holds one
 * read-only payload and passes its own integer tag to the base constructor. Callers build values
 * only through the static New* factories and test which case they have with the Is* properties or
 * Tag. Equality, hashing and ordering compare the tags first and the payloads second, so they
 * agree with one another. Nested proxy classes give the debugger a visible Item for each case in
 * place of the hidden field.
 */
using System;

namespace RethinkDb.Driver.FSharp
{
    /// <summary>
    /// Abstract root of the union. The constructor is internal and every shown subclass passes a
    /// fixed tag, so code outside the assembly cannot add cases. The CompilationMapping SumType
    /// attribute lets F# code see this class as a union and pattern-match on it.
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public abstract class UpdateOptArg : System.IEquatable<UpdateOptArg>, System.Collections.IStructuralEquatable, System.IComparable<UpdateOptArg>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Case number from 0 to 3, set once by the subclass constructor. Every switch, Is* check,
        /// comparison and hash in this class uses it to choose a branch, so it must match the case
        /// index in each factory's CompilationMapping attribute.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        
        /// <summary>
        /// Only the nested case subclasses call this, each with its own constant, so a value's tag
        /// never changes after it is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal UpdateOptArg(int _tag)
        {
            this._tag = _tag;
        }
        
        /// <summary>
        /// Factory for case 0. It returns the base type, so callers must test Tag or IsDurability,
        /// or cast, to reach the payload.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static UpdateOptArg NewDurability(RethinkDb.Driver.FSharp.Durability item)
        {
            return new UpdateOptArg.Durability(item);
        }
        
        /// <summary>
        /// True only for values built by NewDurability, because only that subclass passes tag 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsDurability
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return Tag == 0; }
        }
        
        /// <summary>
        /// Factory for case 1. It wraps a ReturnChanges setting, a type separate from the nested
        /// case class of the same name.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static UpdateOptArg NewReturnChanges(RethinkDb.Driver.FSharp.ReturnChanges item)
        {
            return new UpdateOptArg.ReturnChanges(item);
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsReturnChanges
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return Tag == 1; }
        }
        
        /// <summary>
        /// Factory for case 2. Both true and false are valid payloads, and each one gives a
        /// different value for equality and hashing.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        public static UpdateOptArg NewNonAtomic(bool item)
        {
            return new UpdateOptArg.NonAtomic(item);
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsNonAtomic
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return Tag == 2; }
        }
        
        /// <summary>
        /// Factory for case 3. It holds a bare bool in the same way as NonAtomic, but the two never
        /// compare equal because their tags differ.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
        public static UpdateOptArg NewIgnoreWriteHook(bool item)
        {
            return new UpdateOptArg.IgnoreWriteHook(item);
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsIgnoreWriteHook
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return Tag == 3; }
        }
        
        /// <summary>
        /// Public view of _tag. The Is* properties and the switch statements read this property,
        /// not the field, and both return the same value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public int Tag
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _tag; }
        }
        
        /// <summary>
        /// Backs the DebuggerDisplay attribute on the base and each case. It formats the value with
        /// the F# structured printer ("%A") at a fixed width and precision, so watch windows show
        /// the case name and payload.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<RethinkDb.Driver.FSharp.UpdateOptArg,System.String>, Microsoft.FSharp.Core.Unit, System.String, System.String, System.String>("%+0.8A")).Invoke(this);
        }
        
        /// <summary>
        /// Uses the F# "%+A" structured format, so the text shows the case name followed by its
        /// payload, for example NonAtomic true.
        /// </summary>
        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<RethinkDb.Driver.FSharp.UpdateOptArg,System.String>, Microsoft.FSharp.Core.Unit, System.String, System.String, RethinkDb.Driver.FSharp.UpdateOptArg>("%+A")).Invoke(this);
        }
        
        /// <summary>
        /// Orders values first by case tag and then by payload within the same case. A non-null
        /// value sorts after null.
        /// </summary>
        public int CompareTo(UpdateOptArg obj)
        {
            if (this == null)
            {
                if (obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                // Reads the tags from the fields because both sides are already typed. If the tags
                // differ, the switch is skipped and the result comes from the tag difference
                // below.
                int tag1 = this._tag;
                int tag2 = obj._tag;
                if (tag1 == tag2)
                {
                    // Equal tags mean both sides are the same subclass, so the casts inside each
                    // case cannot fail.
                    switch (this.Tag)
                    {
                        case 0:
                        {
                            UpdateOptArg.Durability component = (UpdateOptArg.Durability)this;
                            // The Durability payload compares itself using the F# generic
                            // comparer. That keeps the ordering structural, not reference-based.
                            return component.item.CompareTo(((UpdateOptArg.Durability)obj).item, Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                        }
                        
                        case 1:
                        {
                            UpdateOptArg.ReturnChanges component = (UpdateOptArg.ReturnChanges)this;
                            return component.item.CompareTo(((UpdateOptArg.ReturnChanges)obj).item, Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                        }
                        
                        case 2:
                        {
                            UpdateOptArg.NonAtomic component = (UpdateOptArg.NonAtomic)this;
                            // A bool is mapped to 0 or 1 and the numbers are compared, so false
                            // sorts before true. For example, NonAtomic(false) compared with
                            // NonAtomic(true) gives -1, and the reverse gives 1.
                            bool b1 = component.item;
                            bool b2 = ((UpdateOptArg.NonAtomic)obj).item;
                            if ((b1 ? 1 : 0) < (b2 ? 1 : 0)) {
                                return -1;
                            }
                            else {
                                return (b1 ? 1 : 0) > (b2 ? 1 : 0) ? 1 : 0;
                            }
                        }
                        
                        case 3:
                        {
                            UpdateOptArg.IgnoreWriteHook component = (UpdateOptArg.IgnoreWriteHook)this;
                            bool b1 = component.item;
                            bool b2 = ((UpdateOptArg.IgnoreWriteHook)obj).item;
                            if ((b1 ? 1 : 0) < (b2 ? 1 : 0)) {
                                return -1;
                            }
                            else {
                                return (b1 ? 1 : 0) > (b2 ? 1 : 0) ? 1 : 0;
                            }
                        }
                        
                        default:
                        {
                            return 0;
                        }
                    }
                }
                // The case order decides the result before any payload is read. For example,
                // NonAtomic(true) compared with IgnoreWriteHook(false) gives 2 - 3 = -1. Tags lie
                // in 0 to 3, so the subtraction cannot overflow.
                return tag1 - tag2;
            }
        }
        
        /// <summary>
        /// Non-generic IComparable entry point. A null argument casts to null and compares as
        /// greater (returns 1). An object of any other type throws InvalidCastException from the
        /// cast.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((UpdateOptArg)obj);
        }
        
        /// <summary>
        /// IStructuralComparable entry point. It follows the same tag-then-payload order as the
        /// typed overload but passes the caller's comparer down to the Durability and ReturnChanges
        /// payloads.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            // A direct cast, not 'as', so a foreign type throws here instead of comparing as
            // unequal.
            UpdateOptArg objTyped = (UpdateOptArg)obj;
            if (this == null)
            {
                if (obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            else if (objTyped == null)
            {
                return 1;
            }
            else
            {
                int tag1 = this._tag;
                int tag2 = objTyped._tag;
                if (tag1 == tag2)
                {
                    switch (this.Tag)
                    {
                        case 0:
                        {
                            UpdateOptArg.Durability component = (UpdateOptArg.Durability)this;
                            // Passing comp through lets an outer structural comparison, such as
                            // one over a list of options, control how nested payloads compare.
                            return component.item.CompareTo(((UpdateOptArg.Durability)objTyped).item, comp);
                        }
                        
                        case 1:
                        {
                            UpdateOptArg.ReturnChanges component = (UpdateOptArg.ReturnChanges)this;
                            return component.item.CompareTo(((UpdateOptArg.ReturnChanges)objTyped).item, comp);
                        }
                        
                        case 2:
                        {
                            UpdateOptArg.NonAtomic component = (UpdateOptArg.NonAtomic)this;
                            bool b1 = component.item;
                            bool b2 = ((UpdateOptArg.NonAtomic)objTyped).item;
                            // The bool cases ignore comp and use the fixed false-before-true
                            // order, matching the typed overload.
                            if ((b1 ? 1 : 0) < (b2 ? 1 : 0)) {
                                return -1;
                            }
                            else {
                                return (b1 ? 1 : 0) > (b2 ? 1 : 0) ? 1 : 0;
                            }
                        }
                        
                        case 3:
                        {
                            UpdateOptArg.IgnoreWriteHook component = (UpdateOptArg.IgnoreWriteHook)this;
                            bool b1 = component.item;
                            bool b2 = ((UpdateOptArg.IgnoreWriteHook)objTyped).item;
                            if ((b1 ? 1 : 0) < (b2 ? 1 : 0)) {
                                return -1;
                            }
                            else {
                                return (b1 ? 1 : 0) > (b2 ? 1 : 0) ? 1 : 0;
                            }
                        }
                        
                        default:
                        {
                            return 0;
                        }
                    }
                }
                return tag1 - tag2;
            }
        }
        
        /// <summary>
        /// Mixes the case tag with the payload hash, so equal values hash alike and the same
        /// payload under different cases usually hashes differently. Each case seeds num with its
        /// tag, then computes the constant plus (num &lt;&lt; 6) + (num &gt;&gt; 2) + the payload
        /// hash.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }
            else
            {
                int num = 0;
                switch (this.Tag)
                {
                    // The Durability payload hashes itself with the supplied comparer, keeping the
                    // hash in step with Equals(object, IEqualityComparer).
                    case 0:
                    {
                        UpdateOptArg.Durability component = (UpdateOptArg.Durability)this;
                        num = 0;
                        // With num = 0 both shifts give 0, so the result is the constant plus the
                        // payload's hash.
                        num = -1640531527 + ((num << 6) + (num >> 2) + component.item.GetHashCode(comp));
                        return num;
                    }
                    
                    case 1:
                    {
                        UpdateOptArg.ReturnChanges component = (UpdateOptArg.ReturnChanges)this;
                        num = 1;
                        // With num = 1, (1 << 6) = 64 and (1 >> 2) = 0, so 64 plus the payload
                        // hash is added to the constant.
                        num = -1640531527 + ((num << 6) + (num >> 2) + component.item.GetHashCode(comp));
                        return num;
                    }
                    
                    case 2:
                    {
                        UpdateOptArg.NonAtomic component = (UpdateOptArg.NonAtomic)this;
                        num = 2;
                        // A bool is hashed as 0 or 1. For example, NonAtomic(true) gives 128 + 0 +
                        // 1 = 129 added to the constant, which is -1640531398, and
                        // NonAtomic(false) gives -1640531399.
                        num = -1640531527 + ((num << 6) + (num >> 2) + ((component.item ? 1 : 0)));
                        return num;
                    }
                    
                    case 3:
                    {
                        UpdateOptArg.IgnoreWriteHook component = (UpdateOptArg.IgnoreWriteHook)this;
                        num = 3;
                        // Tag 3 gives 192 + 0 + the bit. IgnoreWriteHook(false) therefore hashes
                        // to -1640531335, which differs from every NonAtomic hash even when the
                        // bool is the same.
                        num = -1640531527 + ((num << 6) + (num >> 2) + ((component.item ? 1 : 0)));
                        return num;
                    }
                    
                    default:
                    {
                        return 0;
                    }
                }
            }
        }
        
        /// <summary>
        /// Sealed so the case subclasses cannot break the pairing with Equals(object). It uses the
        /// F# generic equality comparer, the same rule the payload equality follows.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        
        /// <summary>
        /// IStructuralEquatable entry point. It uses 'as', so a null argument or one of another
        /// type returns false instead of throwing. Values are equal only when tags match and
        /// payloads are equal under comp.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else
            {
                UpdateOptArg objTyped = obj as UpdateOptArg;
                if (objTyped == null)
                {
                    return false;
                }
                else
                {
                    int tag1 = this._tag;
                    int tag2 = objTyped._tag;
                    // Different tags mean different cases, so the values are unequal even if their
                    // payloads happen to match, such as NonAtomic(true) and IgnoreWriteHook(true).
                    if (tag1 == tag2)
                    {
                        switch (this.Tag)
                        {
                            case 0:
                            {
                                UpdateOptArg.Durability component = (UpdateOptArg.Durability)this;
                                // The Durability payload decides equality using the supplied
                                // comparer.
                                return component.item.Equals(((UpdateOptArg.Durability)objTyped).item, comp);
                            }
                            
                            case 1:
                            {
                                UpdateOptArg.ReturnChanges component = (UpdateOptArg.ReturnChanges)this;
                                return component.item.Equals(((UpdateOptArg.ReturnChanges)objTyped).item, comp);
                            }
                            
                            case 2:
                            {
                                UpdateOptArg.NonAtomic component = (UpdateOptArg.NonAtomic)this;
                                // Bool payloads are compared directly, and comp plays no part.
                                return component.item == ((UpdateOptArg.NonAtomic)objTyped).item;
                            }
                            
                            case 3:
                            {
                                UpdateOptArg.IgnoreWriteHook component = (UpdateOptArg.IgnoreWriteHook)this;
                                return component.item == ((UpdateOptArg.IgnoreWriteHook)objTyped).item;
                            }
                            
                            default:
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Typed IEquatable check. It uses the same tag-then-payload rule as the comparer overload,
        /// but calls the payloads' own Equals without a comparer.
        /// </summary>
        public bool Equals(UpdateOptArg obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else
            {
                int tag1 = this._tag;
                int tag2 = obj._tag;
                // A tag mismatch goes to the else branch and returns false without casting, so a
                // cast below never meets the wrong subclass.
                if (tag1 == tag2)
                {
                    switch (this.Tag)
                    {
                        case 0:
                        {
                            UpdateOptArg.Durability component = (UpdateOptArg.Durability)this;
                            // The payloads' own Equals decides equality for case 0, with no
                            // comparer passed.
                            return component.item.Equals(((UpdateOptArg.Durability)obj).item);
                        }
                        
                        case 1:
                        {
                            UpdateOptArg.ReturnChanges component = (UpdateOptArg.ReturnChanges)this;
                            return component.item.Equals(((UpdateOptArg.ReturnChanges)obj).item);
                        }
                        
                        case 2:
                        {
                            UpdateOptArg.NonAtomic component = (UpdateOptArg.NonAtomic)this;
                            // For case 2 the bool fields are compared directly.
                            return component.item == ((UpdateOptArg.NonAtomic)obj).item;
                        }
                        
                        case 3:
                        {
                            UpdateOptArg.IgnoreWriteHook component = (UpdateOptArg.IgnoreWriteHook)this;
                            return component.item == ((UpdateOptArg.IgnoreWriteHook)obj).item;
                        }
                        
                        default:
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Sealed override used by hash-based collections. A null argument or any other type fails
        /// the 'as' test and returns false. Otherwise it forwards to the typed Equals, which keeps
        /// it consistent with GetHashCode().
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            UpdateOptArg objTyped = obj as UpdateOptArg;
            if (objTyped != null)
            {
                return this.Equals(objTyped);
            }
            return false;
        }

        /// <summary>
        /// Case 0. It holds a Durability setting, exposed read-only through Item. The debugger
        /// proxy and display attributes control how it appears while debugging.
        /// </summary>
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerTypeProxy(typeof(UpdateOptArg.DurabilityProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Durability : UpdateOptArg
        {
            /// <summary>
            /// Hidden from the debugger because DurabilityProxy shows the same value as Item. The
            /// base class's equality, ordering and hashing read this field directly.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly RethinkDb.Driver.FSharp.Durability item;
            
            /// <summary>
            /// Internal, so outside code must go through UpdateOptArg.NewDurability. The base(0)
            /// argument is the tag every switch in the base class expects for this case.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            internal Durability(RethinkDb.Driver.FSharp.Durability item) : base(0)
            {
                this.item = item;
            }
            
            /// <summary>
            /// The Field mapping (case 0, field 0) ties this property to the union case's single
            /// field for F# pattern matching.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [System.Diagnostics.DebuggerNonUserCode]
            public RethinkDb.Driver.FSharp.Durability Item
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return this.item; }
            }
        }

        /// <summary>
        /// Case 1. It holds a ReturnChanges setting and passes tag 1 to the base.
        /// </summary>
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerTypeProxy(typeof(UpdateOptArg.ReturnChangesProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class ReturnChanges : UpdateOptArg
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly RethinkDb.Driver.FSharp.ReturnChanges item;
            
            /// <summary>
            /// Tag 1 here must stay in step with IsReturnChanges and the case 1 branches in the
            /// base class.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            internal ReturnChanges(RethinkDb.Driver.FSharp.ReturnChanges item) : base(1)
            {
                this.item = item;
            }
            
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [System.Diagnostics.DebuggerNonUserCode]
            public RethinkDb.Driver.FSharp.ReturnChanges Item
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return this.item; }
            }
        }

        /// <summary>
        /// Case 2. It holds a bool, and both true and false are allowed.
        /// </summary>
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerTypeProxy(typeof(UpdateOptArg.NonAtomicProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class NonAtomic : UpdateOptArg
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly bool item;
            
            /// <summary>
            /// Passes tag 2. The comparison, hash and equality branches for case 2 cast to this
            /// class on that basis.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            internal NonAtomic(bool item) : base(2)
            {
                this.item = item;
            }
            
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
            [System.Diagnostics.DebuggerNonUserCode]
            public bool Item
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return this.item; }
            }
        }

        /// <summary>
        /// Case 3. Its shape is the same as NonAtomic, a single bool, and only the tag 3 passed to
        /// the base tells them apart.
        /// </summary>
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerTypeProxy(typeof(UpdateOptArg.IgnoreWriteHookProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class IgnoreWriteHook : UpdateOptArg
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly bool item;
            
            /// <summary>
            /// Tag 3 gives this case the highest position in the ordering, so it sorts after every
            /// other case whatever its payload.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            internal IgnoreWriteHook(bool item) : base(3)
            {
                this.item = item;
            }
            
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
            [System.Diagnostics.DebuggerNonUserCode]
            public bool Item
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return this.item; }
            }
        }

        /// <summary>
        /// Debugger view for the Durability case. It is named in that case's DebuggerTypeProxy
        /// attribute, so the debugger shows Item in place of the hidden field.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class DurabilityProxy
        {
            /// <summary>
            /// The wrapped case value that the debugger supplies through the constructor.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal UpdateOptArg.Durability _obj;
            
            /// <summary>
            /// The debugger calls this with the value being inspected. Its only job is to keep that
            /// value for Item.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public DurabilityProxy(UpdateOptArg.Durability obj)
            {
                _obj = obj;
            }
            
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [System.Diagnostics.DebuggerNonUserCode]
            public RethinkDb.Driver.FSharp.Durability Item
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return _obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for the ReturnChanges case. It reads the same internal field as the case's
        /// public Item.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class ReturnChangesProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal UpdateOptArg.ReturnChanges _obj;
            
            [System.Diagnostics.DebuggerNonUserCode]
            public ReturnChangesProxy(UpdateOptArg.ReturnChanges obj)
            {
                _obj = obj;
            }
            
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [System.Diagnostics.DebuggerNonUserCode]
            public RethinkDb.Driver.FSharp.ReturnChanges Item
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return _obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for the NonAtomic case. It shows the bool payload as Item.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class NonAtomicProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal UpdateOptArg.NonAtomic _obj;
            
            [System.Diagnostics.DebuggerNonUserCode]
            public NonAtomicProxy(UpdateOptArg.NonAtomic obj)
            {
                _obj = obj;
            }
            
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
            [System.Diagnostics.DebuggerNonUserCode]
            public bool Item
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return _obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for the IgnoreWriteHook case. Like the others, it only reads the internal
        /// field and never changes the wrapped value.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class IgnoreWriteHookProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal UpdateOptArg.IgnoreWriteHook _obj;
            
            [System.Diagnostics.DebuggerNonUserCode]
            public IgnoreWriteHookProxy(UpdateOptArg.IgnoreWriteHook obj)
            {
                _obj = obj;
            }
            
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
            [System.Diagnostics.DebuggerNonUserCode]
            public bool Item
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get { return _obj.item; }
            }
        }
    }
}
