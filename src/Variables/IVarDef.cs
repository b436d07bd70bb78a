using System;
using System.Collections.Generic;
using CalroVex.ISLCode.CompOp;
using CalroVex.ISLCode.BaseOp;

namespace CalroVex.ISLCode.Variables
{
    /// <summary>
    /// Varible definition class.
    /// </summary>
    public enum VarType
    {
        /// <summary>
        /// Zero means the type is not known yet.
        /// </summary>
        Unknown = 0,
        Int,  // fixed int
        Float, // single
        /// <summary>
        /// Only the first 48 bits of the byte array are used to get the double value.
        /// </summary>
        Double,  // double.  take the first 48 bits in the byte array to get double value.
        String,  // handle as special case.
    }

    /// <summary>
    /// static variable definition
    /// </summary>
    public interface IVarDef
    {   
        String Name { get; set; }
        VarType VType {get;set;}
        /// <summary>
        /// Register id; a name and a register id are each meant to be used only once.
        /// </summary>
        Int32 RegID {get;set;}

    }

    /// <summary>
    /// Scalar variable definition
    /// </summary>
    public interface IVarDefScalar : IVarDef
    {
        /// <summary>
        /// Links a scalar variable to its stored value by Guid.
        /// </summary>
        Guid ScalarID { get; set;}
    }

    /// <summary>
    /// Var Definition Table Implementation
    /// </summary>
    public interface IVarDefDictionary : IDictionary<String, IVarDef>
    {
        /// <summary>
        /// Returns CodeError.None on success, else an error such as VarDupDef or VarDupReg.
        /// </summary>
        CodeError AddVar(IVarDef v);
        CodeError AddVar(IOp o);

        // Does this reg id exist?
        Boolean HasVarId(Int32 regId);

        // Does this name exist.
        bool HasVarName(string varName);
        /// <summary>
        /// Check HasVarName first when the name may be missing.
        /// </summary>
        Int32 RegFromName(string varName);
        String NameFromReg(Int32 regId);
        /// <summary>
        /// Use this instead of NameFromReg when the id may be missing; returns false if so.
        /// </summary>
        bool TryNameFromReg(int regId, out String varName);

        // get variable definition for given guid or null
        IVarDefScalar GetFromGuid(Guid g);
        /// <summary>
        /// Looks up by register id rather than by name.
        /// </summary>
        IVarDef GetFromID(int ireg);

    }
}
