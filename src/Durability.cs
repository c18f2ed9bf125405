using System;

namespace RethinkDb.Driver.FSharp
{
    /// <summary>
    /// How safely the database keeps a write before it answers: Hard (tag 0), on disk, or Soft
    /// (tag 1), in memory. The cases carry no value, so each is one shared instance. Equality,
    /// ordering and hashing look at the tag alone.
    /// </summary>
    [Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public sealed class Durability : System.IEquatable<Durability>, System.Collections.IStructuralEquatable, System.Collections.IStructuralComparable
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        internal static readonly Durability _unique_Hard = new Durability(0);

        internal static readonly Durability _unique_Soft = new Durability(1);

        [System.Diagnostics.DebuggerNonUserCode]
        internal Durability(int _tag)
        {
            this._tag = _tag;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static Durability Hard
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _unique_Hard; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static Durability Soft
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _unique_Soft; }
        }

        /// <summary>
        /// Read with Tags by F# "%A" formatting to print the case name.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _tag; }
        }

        /// <summary>
        /// Null sorts before any instance; otherwise Hard &lt; Soft. A non-null argument that is
        /// not a Durability throws InvalidCastException. comp is not needed, as the cases carry no
        /// value.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            Durability objTyped = (Durability)obj;
            return objTyped == null ? 1 : this._tag - objTyped._tag;
        }

        /// <summary>
        /// Null or another type gives false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            return this.Equals(obj as Durability);
        }

        public bool Equals(Durability obj)
        {
            return obj != null && this._tag == obj._tag;
        }

        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            return this._tag;
        }

        /// <summary>
        /// Names of the tags, read by F# "%A" formatting.
        /// </summary>
        public static class Tags
        {
            public const int Hard = 0;
            public const int Soft = 1;
        }
    }
}
