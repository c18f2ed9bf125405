/*
 * Defines a closed three-case tagged value that carries a Durability setting, a ReturnChanges
 * setting or a boolean, built only through the static New* factories. The cases are nested
 * subclasses, and each instance's case is read back through Tag, the Is* properties or a type
 * test. Equality, ordering and hashing are structural. They first line up the case tags, then
 * compare or hash only the payload. ToString and a debugger display render the value through the
 * FSharp.Core printf formatter, and per-case debug views show the payload.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace RethinkDb.Driver.FSharp
{
    /// <summary>
    /// The attributes mark this as a sum type for FSharp.Core reflection and printing. Each
    /// comparison member checks the case tag before casting both sides to the same nested subclass.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class DeleteOptArg : IEquatable<DeleteOptArg>, IStructuralEquatable, IComparable<DeleteOptArg>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Because the constructor is internal, code outside this assembly cannot add cases, and
        /// callers get instances from the New* factories below.
        /// </summary>
        internal DeleteOptArg()
        {
        }


        /// <summary>
        /// Case index 0 is what Tag, CompareTo and Equals derive for a Durability instance, so
        /// Durability values sort before the other two cases.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static DeleteOptArg NewDurability(global::RethinkDb.Driver.FSharp.Durability item)
        {
            return new Durability(item);
        }

        /// <summary>
        /// Each Is* property is a plain type test on the nested case class and is hidden from the
        /// debugger's member list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsDurability => this is Durability;

        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static DeleteOptArg NewReturnChanges(global::RethinkDb.Driver.FSharp.ReturnChanges item)
        {
            return new ReturnChanges(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsReturnChanges => this is ReturnChanges;

        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static DeleteOptArg NewIgnoreWriteHook(bool item)
        {
            return new IgnoreWriteHook(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsIgnoreWriteHook => this is IgnoreWriteHook;

        /// <summary>
        /// Tag is derived by type tests rather than stored. IgnoreWriteHook gives 2 and
        /// ReturnChanges gives 1. Anything else falls through to 0, which is Durability.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            get
            {
                return this is IgnoreWriteHook ? 2 : this is ReturnChanges ? 1 : 0;
            }
        }

        /// <summary>
        /// The debugger display uses the "%+0.8A" format, so nested payloads appear in structured
        /// form in watch windows.
        /// </summary>
        [SpecialName]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<DeleteOptArg, string>, Unit,
                string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// ToString formats the whole value with "%+A", so the text shows the case name followed by
        /// its payload.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<DeleteOptArg, string>, Unit,
                string, string, DeleteOptArg>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Values are ordered first by case tag and then by payload, and a null argument sorts
        /// before any instance.
        /// </summary>
        public int CompareTo(DeleteOptArg obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // The same tag mapping as Tag is repeated here for both operands, so the case
                    // order is 0 < 1 < 2.
                    int num = this is IgnoreWriteHook ? 2 : this is ReturnChanges ? 1 : 0;
                    int num2 = obj is IgnoreWriteHook ? 2 : obj is ReturnChanges ? 1 : 0;
                    if (num == num2)
                    {
                        switch (this)
                        {
                            // Within the Durability and ReturnChanges cases, the payload's own
                            // CompareTo is called with LanguagePrimitives.GenericComparer, so the
                            // result follows whatever ordering that payload type defines.
                            case Durability _:
                            {
                                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                                Durability durability = (Durability) this;
                                Durability durability2 = (Durability) obj;
                                return durability.item.CompareTo(durability2.item, genericComparer);
                            }
                            case ReturnChanges _:
                            {
                                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                                ReturnChanges returnChanges = (ReturnChanges) this;
                                ReturnChanges returnChanges2 = (ReturnChanges) obj;
                                return returnChanges.item.CompareTo(returnChanges2.item, genericComparer);
                            }
                            case IgnoreWriteHook _:
                            {
                                bool flag = ((IgnoreWriteHook) this).item;
                                bool flag2 = ((IgnoreWriteHook) obj).item;
                                // Booleans are mapped to 0 and 1, so false sorts before true. The
                                // result is -1, 0 or 1. For example, IgnoreWriteHook(false)
                                // compared with IgnoreWriteHook(true) gives 0 < 1, so it returns
                                // -1.
                                if ((flag ? 1 : 0) < (flag2 ? 1 : 0))
                                {
                                    return -1;
                                }

                                return (flag ? 1 : 0) > (flag2 ? 1 : 0) ? 1 : 0;
                            }
                            default:
                                return 0;
                        }
                    }

                    // For different cases the result is the raw tag difference, not just its sign.
                    // For example, Durability (0) compared with IgnoreWriteHook (2) returns 0 - 2
                    // = -2.
                    return num - num2;
                }

                // A non-null instance compared with a null argument returns 1.
                return 1;
            }

            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when obj is a non-null object of another
        /// type. A null obj casts to null and yields 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((DeleteOptArg) obj);
        }

        /// <summary>
        /// This overload has the same tag-then-payload logic as CompareTo(DeleteOptArg). The
        /// difference is that the caller's comparer goes to the Durability and ReturnChanges
        /// payloads instead of the generic comparer. The boolean case ignores comp.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            DeleteOptArg deleteOptArg = (DeleteOptArg) obj;
            if (this != null)
            {
                if (deleteOptArg != null)
                {
                    int num = this is IgnoreWriteHook ? 2 : this is ReturnChanges ? 1 : 0;
                    int num2 = deleteOptArg is IgnoreWriteHook ? 2 : deleteOptArg is ReturnChanges ? 1 : 0;
                    if (num == num2)
                    {
                        switch (this)
                        {
                            case Durability _:
                            {
                                Durability durability = (Durability) this;
                                Durability durability2 = (Durability) deleteOptArg;
                                return durability.item.CompareTo(durability2.item, comp);
                            }
                            case ReturnChanges _:
                            {
                                ReturnChanges returnChanges = (ReturnChanges) this;
                                ReturnChanges returnChanges2 = (ReturnChanges) deleteOptArg;
                                return returnChanges.item.CompareTo(returnChanges2.item, comp);
                            }
                            case IgnoreWriteHook _:
                            {
                                bool flag = ((IgnoreWriteHook) this).item;
                                bool flag2 = ((IgnoreWriteHook) deleteOptArg).item;
                                if ((flag ? 1 : 0) < (flag2 ? 1 : 0))
                                {
                                    return -1;
                                }

                                return (flag ? 1 : 0) > (flag2 ? 1 : 0) ? 1 : 0;
                            }
                            default:
                                return 0;
                        }
                    }

                    return num - num2;
                }

                return 1;
            }

            // This branch tests the original obj rather than the cast value. Both are null
            // together, because the cast of a null reference yields null.
            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// The hash comes from the payload alone, with the caller's comparer passed to the
        /// Durability and ReturnChanges payloads. The case tag is not mixed in.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                switch (this)
                {
                    case Durability _:
                    {
                        Durability durability = (Durability) this;
                        // num is always 0 here, so the shift-and-add term adds nothing and the
                        // result is the constant plus the payload hash. For IgnoreWriteHook(true)
                        // that is -1640531527 + 1 = -1640531526.
                        return -1640531527 + (durability.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    }
                    case ReturnChanges _:
                    {
                        ReturnChanges returnChanges = (ReturnChanges) this;
                        return -1640531527 + (returnChanges.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    }
                    case IgnoreWriteHook _:
                    {
                        IgnoreWriteHook ignoreWriteHook = (IgnoreWriteHook) this;
                        return -1640531527 + ((ignoreWriteHook.item ? 1 : 0) + ((num << 6) + (num >> 2)));
                    }
                    default:
                        return 0;
                }
            }

            return 0;
        }

        /// <summary>
        /// This overload delegates to the comparer overload with
        /// LanguagePrimitives.GenericEqualityComparer. It is sealed so that no case class can
        /// override the hash and break consistency with Equals.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The "as" cast means any object that is not a DeleteOptArg compares unequal instead of
        /// throwing. Values of different cases are never equal, even if their payloads match.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                DeleteOptArg deleteOptArg = obj as DeleteOptArg;
                if (deleteOptArg != null)
                {
                    int num = this is IgnoreWriteHook ? 2 : this is ReturnChanges ? 1 : 0;
                    int num2 = deleteOptArg is IgnoreWriteHook ? 2 : deleteOptArg is ReturnChanges ? 1 : 0;
                    if (num == num2)
                    {
                        switch (this)
                        {
                            case Durability _:
                            {
                                Durability durability = (Durability) this;
                                Durability durability2 = (Durability) deleteOptArg;
                                return durability.item.Equals(durability2.item, comp);
                            }
                            case ReturnChanges _:
                            {
                                ReturnChanges returnChanges = (ReturnChanges) this;
                                ReturnChanges returnChanges2 = (ReturnChanges) deleteOptArg;
                                return returnChanges.item.Equals(returnChanges2.item, comp);
                            }
                            case IgnoreWriteHook _:
                            {
                                IgnoreWriteHook ignoreWriteHook = (IgnoreWriteHook) this;
                                IgnoreWriteHook ignoreWriteHook2 = (IgnoreWriteHook) deleteOptArg;
                                return ignoreWriteHook.item == ignoreWriteHook2.item;
                            }
                            default:
                                return false;
                        }
                    }

                    return false;
                }

                return false;
            }

            // This path is reached only when the receiver is null. It returns true just when obj
            // is also null.
            return obj == null;
        }

        /// <summary>
        /// This overload matches on the tag and then calls the payload's parameterless Equals,
        /// without a comparer. The boolean case uses plain ==.
        /// </summary>
        public bool Equals(DeleteOptArg obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = this is IgnoreWriteHook ? 2 : this is ReturnChanges ? 1 : 0;
                    int num2 = obj is IgnoreWriteHook ? 2 : obj is ReturnChanges ? 1 : 0;
                    if (num == num2)
                    {
                        switch (this)
                        {
                            case Durability _:
                            {
                                Durability durability = (Durability) this;
                                Durability durability2 = (Durability) obj;
                                return durability.item.Equals(durability2.item);
                            }
                            case ReturnChanges _:
                            {
                                ReturnChanges returnChanges = (ReturnChanges) this;
                                ReturnChanges returnChanges2 = (ReturnChanges) obj;
                                return returnChanges.item.Equals(returnChanges2.item);
                            }
                            case IgnoreWriteHook _:
                            {
                                IgnoreWriteHook ignoreWriteHook = (IgnoreWriteHook) this;
                                IgnoreWriteHook ignoreWriteHook2 = (IgnoreWriteHook) obj;
                                return ignoreWriteHook.item == ignoreWriteHook2.item;
                            }
                            default:
                                return false;
                        }
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// A null obj or an object of another type returns false. Otherwise the call routes to
        /// Equals(DeleteOptArg), so object equality and typed equality agree.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            DeleteOptArg deleteOptArg = obj as DeleteOptArg;
            if (deleteOptArg != null)
            {
                return Equals(deleteOptArg);
            }

            return false;
        }

        /// <summary>
        /// Each case class holds a single readonly payload set by its internal constructor, so an
        /// instance never changes after a factory creates it. Its debugger proxy and display come
        /// from the attributes here.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(DurabilityDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Durability : DeleteOptArg
        {
            /// <summary>
            /// This field is hidden from the debugger. The public Item property and
            /// DurabilityDebugView both read it, and the comparison members of the outer class read
            /// it directly.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly global::RethinkDb.Driver.FSharp.Durability item;

            internal Durability(global::RethinkDb.Driver.FSharp.Durability item)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public global::RethinkDb.Driver.FSharp.Durability Item => item;
        }

        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(ReturnChangesDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class ReturnChanges : DeleteOptArg
        {
            /// <summary>
            /// Like the Durability field, this payload is read directly by CompareTo, Equals and
            /// GetHashCode and is exposed publicly through Item.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly global::RethinkDb.Driver.FSharp.ReturnChanges item;

            internal ReturnChanges(global::RethinkDb.Driver.FSharp.ReturnChanges item)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public global::RethinkDb.Driver.FSharp.ReturnChanges Item => item;
        }

        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(IgnoreWriteHookDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class IgnoreWriteHook : DeleteOptArg
        {
            /// <summary>
            /// This boolean is the IgnoreWriteHook payload. It orders false before true and hashes
            /// as 0 or 1.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool item;

            internal IgnoreWriteHook(bool item)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public bool Item => item;
        }

        /// <summary>
        /// Each debug view wraps one case instance and exposes only its Item, so the debugger shows
        /// the payload instead of the hidden field.
        /// </summary>
        [SpecialName]
        internal class DurabilityDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Durability _obj;

            public DurabilityDebugView(Durability obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public global::RethinkDb.Driver.FSharp.Durability Item => _obj.item;
        }

        /// <summary>
        /// Used as the debugger proxy for ReturnChanges. It keeps a reference to the wrapped
        /// instance and reads its payload on demand.
        /// </summary>
        [SpecialName]
        internal class ReturnChangesDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ReturnChanges _obj;

            public ReturnChangesDebugView(ReturnChanges obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public global::RethinkDb.Driver.FSharp.ReturnChanges Item => _obj.item;
        }

        /// <summary>
        /// Used as the debugger proxy for IgnoreWriteHook. It shows the boolean payload under the
        /// name Item.
        /// </summary>
        [SpecialName]
        internal class IgnoreWriteHookDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal IgnoreWriteHook _obj;

            public IgnoreWriteHookDebugView(IgnoreWriteHook obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public bool Item => _obj.item;
        }
    }
}
