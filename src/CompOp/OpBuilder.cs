/*
 * Turns one parsed instruction into its register image. BuildOp switches on the op's ID. The
 * chosen private builder reads op.Args and writes packed 32-bit words into op.UVars, then sets
 * op.RegLength to the register count, computed as words/8 + 1, which treats a register as eight
 * words. Most builders share a few layouts: a header word that holds one option byte per value
 * argument, filled from the top byte down; a string payload written with UVars.SetString after a
 * fixed number of header words; and Variable (sometimes also Register) arguments stored as negated
 * ids. A builder returns false when it cannot encode its input, and BuildOp rewraps any exception
 * raised while building.
 */
using System;
using CalroVex.ISLCode.Args;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.Variables;

namespace CalroVex.ISLCode.CompOp
{
	/// <summary>
	/// Builds/loads a user register instruction
	/// </summary>
	public static class OpBuilder
	{
        /// <summary>
        /// Builds the op.
        /// </summary>
        /// <param name="op">The op.</param>
        /// <returns></returns>
        public static bool BuildOp(IOp op)
		{
            // Builders index op.Args by fixed position without checking the count, so an op with
            // too few arguments throws inside the switch and is rewrapped by the catch below.
            try
            {
                // Several IDs share one builder because they share one register layout. Any ID not
                // listed falls through to buildDefOp, which encodes the arguments generically in
                // order.
                switch (op.ID)
                {
                    // These three IDs carry a register id plus a label string, both taken from the
                    // first argument.
                    case OpId.START:
                    case OpId.GOTO:
                    case OpId.ABORTVECTOR:
                        return buildRegLabel(op);
                    case OpId.GOSUB:
                        return buildGoSub(op);
                    case OpId.CALL:
                        return buildCall(op);
                    // Block openers are encoded like plain string variables: a length word
                    // followed by the text.
                    case OpId.BEGINSUB:
                    case OpId.BEGINPROG:
                    case OpId.BEGINFORM:
                        return buildStrVar(op);
                    case OpId.EXECREGDIR:
                    case OpId.EXECREGIX:
                    case OpId.INITLIBRARY:
                        return buildIntReg(op);
                    case OpId.LOADLIBRARY:
                        return buildLoadLib(op);
                    case OpId.LABEL:
                    case OpId.STRINGVAR:
                        return buildStrVar(op);
                    // Each binary operation uses the same 4-word layout. The operator itself is
                    // identified only by the op's ID, not by anything written here.
                    case OpId.ADD:
                    case OpId.SUB:
                    case OpId.MULT:
                    case OpId.DIVIDE:
                    case OpId.POW:
                    case OpId.LARGE:
                    case OpId.SMALL:
                    case OpId.AND:
                    case OpId.OR:
                    case OpId.XOR:
                    case OpId.ARCTAN2:
                        return binaryMathOp(op);
                    // INCDEC and NOT share the one-operand math layout with the transcendental
                    // functions.
                    case OpId.LOG10:
                    case OpId.LOGE:
                    case OpId.INCDEC:
                    case OpId.NOT:
                    case OpId.SQRT:
                    case OpId.SIN:
                    case OpId.COS:
                    case OpId.TAN:
                    case OpId.ARCSIN:
                    case OpId.ARCCOS:
                    case OpId.ARCTAN:
                        return unaryMathOp(op);
                    case OpId.ABS:
                        return buildAbs(op);
                    case OpId.FILTER:
                        return buildFilter(op);
                    case OpId.SAVEPAIR:
                    case OpId.GETPAIR:
                        return buildGetSavePair(op);
                    case OpId.DELPAIR:
                        return buildDelPair(op);
                    case OpId.GETPAIRYDATA:
                        return buildGetPairYdata(op);
                    // DELAY accepts an optional third argument; see delayOp.
                    case OpId.DELAY:
                        return delayOp(op);
                    case OpId.CVTTOINT:
                        return buildCvtToInt(op);
                    case OpId.FREG:
                    case OpId.DREG:
                    case OpId.IREG:
                    case OpId.SREG:
                        return buildVariableDef(op);
                    // The S-suffixed variable kinds add a scalar GUID to the variable definition.
                    case OpId.FREGS:
                    case OpId.DREGS:
                    case OpId.IREGS:
                    case OpId.SREGS:
                        return buildScalarVariableDef(op);
                    // The SR-suffixed variable kinds are references; they resolve a scalar through
                    // the variable table instead of defining one.
                    case OpId.FREGSR:
                    case OpId.DREGSR:
                    case OpId.IREGSR:
                    case OpId.SREGSR:
                        return buildScalarVariableRef(op);
                    case OpId.IF:
                        return buildIfOp(op);
                    case OpId.FOR:
                        return buildForOp(op);
                    case OpId.SWITCH:
                        return buildSwitch(op);
                    case OpId.STATUSBRSET:
                    case OpId.STATUSBRCLR:
                        return buildStatBr(op);
                    case OpId.TDBBITSET:
                    case OpId.TDBBITCLR:
                    case OpId.TDBWAITBITSET:
                    case OpId.TDBWAITBITCLR:
                        return buildTdbBit(op);
                    case OpId.SETFILTER:
                        return buildSetFilter(op);
                    case OpId.PUTREGTBL:
                        return buildPutRegTbl(op);
                    case OpId.SRCREF:
                    case OpId.TABPAGE:
                        return buildSrcRef(op);
                    case OpId.COMMENT:
                    case OpId.IMPORT:
                    case OpId.DESCRIPTION:
                    case OpId.ICONNAME:
                    case OpId.INSTRENUM:
                    case OpId.FORMLABEL:
                        return buildStrVar(op);
                    case OpId.SETSTRREG:
                        return buildSetStrReg(op);
                    // For buildUValN the second argument is the number of option-bearing values.
                    // It must be 1 to 4, and the values start at word 1 after one header word.
                    case OpId.ISOTHERM:
                        return buildUValN(op, 2);
                    case OpId.TEMPRAMP:
                        return buildUValN(op, 3);
                    case OpId.TEMPSTBY:
                        return buildTempOn(op);
                    // For buildMotorIntUValN the count covers the values that follow the leading
                    // signed integer, so it is not the total number of arguments.
                    case OpId.GAPSETMAXVALS:
                    case OpId.GAPAUTOTENSCONT:
                        return buildMotorIntUValN(op, 3);
                    case OpId.GAPAUTOTENSONCE:
                    case OpId.GAPDISTANCE:
                    case OpId.GAPRATE:
                    case OpId.GAPFORCE:
                    case OpId.GAPHENCKY:
                    case OpId.SINESTRNORTHOG:
                    case OpId.STDYRATEORTHOG:
                        return buildMotorIntUValN(op, 4);
                    // GAPGOTOPOSN and GAPHOLD encode a signed id followed by three option-bearing
                    // values.
                    case OpId.GAPGOTOPOSN:
                    case OpId.GAPHOLD:
                        return buildGapGoToPosn(op);
                    case OpId.GAPZEROFIXTURE:
                    case OpId.GAPTAREENCODER:
                        return buildMotorIntUValN(op, 1);
                    case OpId.GAPSETWINDOW:
                        return buildMotorIntUValN(op, 2);
                    case OpId.GAPSETMAXDIST:
                        return buildGapSetMaxDist(op);
                    // Every ID in this group carries one integer, which is negated when it is a
                    // Variable.
                    case OpId.TEMPOFF:
                    case OpId.TEMPFLAG:
                    case OpId.GAPSTOP:
                    case OpId.GAPTAREFORCE:
                    case OpId.GAPSENDTOTOP:
                    case OpId.GAPSTEPSLEW:
                    case OpId.GIFC:
                    case OpId.GTalk:
                    case OpId.GListen:
                    case OpId.GDStop:
                    case OpId.GHVStop:
                    case OpId.GHVOff:
                        return buildGapRegInt(op);
                    case OpId.CREATEEVENT:
                    case OpId.TEMPRAMPEDIT:
                    case OpId.SINESTRAIN:
                    case OpId.SINESTRESS:
                    case OpId.TRANSTRAIN:
                    case OpId.TRANSTRESS:
                    case OpId.STRAINWAVE:
                    case OpId.STRESSWAVE:
                    case OpId.GDSetup:
                    case OpId.GHVOn:
                    case OpId.AdcScale:
                    case OpId.DacScale:
                        return buildMotorIntUValN(op, 2);
                    case OpId.HUMIDSETSTBY:
                    case OpId.HUMIDISO:
                    case OpId.STDYRATE:
                    case OpId.STDYSTRESS:
                    case OpId.CMDABSPOS:
                    case OpId.GDGetData:
                    case OpId.DacOutput:
                        return buildMotorIntUValN(op, 1);
                    case OpId.SYSPARAM:
                        return buildSysparam(op);
                    case OpId.HUMIDRAMP:
                    case OpId.RATERAMP:
                    case OpId.STRESSRAMP:
                    case OpId.SINESTDYSTRAIN:
                    case OpId.SINESTDYSTRESS:
                    case OpId.GHVSetup:
                        return buildMotorIntUValN(op, 3);
                    case OpId.MULTIWAVE:
                        return buildMultiWave(op);
                    case OpId.ACQCORR:
                    case OpId.ACQTRANS:
                    case OpId.ACQSTDY:
                    case OpId.ACQCORRFAST:
                        return buildAcqCorr(op);
                    case OpId.FIELDREF:
                        return buildFieldRef(op);
                    case OpId.TDBGETVALUE:
                    case OpId.TDBSAVEVALUE:
                        return buildTDBGetSet(op);
                    case OpId.SETDBLREG:
                        return buildSetDblReg(op);
                    case OpId.SETINTREG:
                        return buildSetIntReg(op);
                    case OpId.SETFLTREG:
                        return buildSetFltReg(op);
                    case OpId.COPY:
                    case OpId.COPYIX:
                    case OpId.BITINPUT:
                    case OpId.BITTEST:
                        return buildDestSrc(op);
                    case OpId.NEWPAGE:
                        return buildNewPage(op);
                    case OpId.GETTIME:
                        return buildRegPos(op);
                    case OpId.ZAPOBJECT:
                        return buildZapObject(op);
                    case OpId.GUITARETORQUE:
                        return buildMotorIntUValN(op, 1);
                    case OpId.XFERAVG:
                    case OpId.CLEARAVG:
                        return buildClearXferAvg(op);
                    case OpId.SAVESCALARINT:
                    case OpId.SAVESCALARFLT:
                        return buildScalarIntFlt(op);
                    case OpId.LOADSCALARINT:
                    case OpId.LOADSCALARFLT:
                        return buildLoadScalar(op);
                    default:
                        return buildDefOp(op);
                }
            }
            catch (Exception e)
            {
                // The original exception is passed on only through its message text, together with
                // the op's string form. It is not attached as an inner exception.
                throw new ApplicationException(String.Format("BuildOp Exception: {0} {1}", op, e.Message));
            }
        }

		/// <summary>
		/// Generic fallback: each argument takes one word, except a Double, which takes two.
		/// Example: args (int, double, int) give 4 words and RegLength 4/8+1 = 1. Returns false as
		/// soon as any argument refuses its value.
		/// </summary>
		private static bool buildDefOp(IOp op)
		{
		    // The first pass only counts words so that RegLength is known before any word is
		    // written.
		    int iTotalUInt32 = 0;
            foreach (IArg arg in op.Args)
            {
                if (arg.ArgType == ArgValueType.Double)
                    iTotalUInt32 += 2;
                else
                    iTotalUInt32++;
            }
		    op.RegLength = iTotalUInt32 / 8 + 1;
		    int iArg = 0;
            foreach (IArg arg in op.Args)
            {
                if (arg.ArgType == ArgValueType.Double)
                {
                    // A double is split across two consecutive words, so iArg moves past both.
                    if (!arg.SetDblUVar(op.UVars[iArg], op.UVars[iArg + 1]))
                        return false;
                    iArg += 2;
                }
                else if (!arg.SetUVar(op.UVars[iArg++]))
                    return false;
            }
		    return true;
		}

		/// <summary>
		/// Source and destination swap positions: the second argument (dest) goes to word 0 and the
		/// first (src) to word 1.
		/// </summary>
		private static bool buildDestSrc(IOp op)
		{
			op.RegLength = 1;
			op.UVars[0].I = op.Args[1].IntValue;  //dest
			op.UVars[1].I = op.Args[0].IntValue;  //src
			return true;
		}

        /// <summary>
        /// The last two arguments are written in reverse word order: Args[1] goes to word 2 and
        /// Args[2] goes to word 1.
        /// </summary>
        private static bool buildCvtToInt(IOp op)
        {
            op.RegLength = 1;
            op.UVars[0].I = op.Args[0].IntValue;  //reg id
            op.UVars[2].I = op.Args[1].IntValue;  //position of int in x reg
            op.UVars[1].I = op.Args[2].IntValue;  //position of dec in x reg
            return true;
        }

        /// <summary>
        /// Example: "ABC" gives (3+1)*2/4 = 2 text words plus 1 length word, so size 3 and
        /// RegLength 1. A 20-character string gives 1 + 42/4 = 11 words and RegLength 2.
        /// </summary>
        private static bool buildStrVar(IOp op)
		{
			string str = op.Args[0].StrValue;
			int size = (1 + (str.Length+1)*2/4); // 1 UInt32 for VarID/Length, 1 Char16 for terminating zero, 2 chars per UInt32
			op.RegLength = size/8 + 1; // number of registers needed for this instruction
			op.UVars[0].I = str.Length;
			op.UVars.SetString(1, str);
			return true;
		}

		/// <summary>
		/// The size is fixed at 24 words whatever the file name length, so RegLength is 24/8+1 = 4
		/// for every library load.
		/// </summary>
		private static bool buildLoadLib(IOp op)
		{
			int size = 3*8;
			int libid = op.Args[0].IntValue;
			string file = op.Args[1].StrValue;
			op.RegLength = size/8 + 1; // number of registers needed for this instruction
			op.UVars[0].I = libid;
			op.UVars.SetString(1, file);
			return true;
		}

		/// <summary>
		/// The size is based on the second argument's string; word 0 holds the register id from the
		/// first argument.
		/// </summary>
		private static bool buildSetStrReg(IOp op)
		{
			string str = op.Args[1].StrValue;
			int size = (1 + (str.Length+1)*2/4); // 1 UInt32 for VarID/Length, 1 Char16 for terminating zero, 2 chars per UInt32
			op.RegLength = size/8 + 1; // number of registers needed for this instruction
			op.UVars[0].I = op.Args[0].IntValue; // reg id
			op.UVars.SetString(1, str);
			return true;
		}

        /// <summary>
        /// The name comes from the first argument and the variable id from the second. The length
        /// word used by buildStrVar is replaced here by the id.
        /// </summary>
        private static bool buildVariableDef(IOp op)
        {
            string str = op.Args[0].StrValue;
            int size = (1 + (str.Length + 1) * 2 / 4); // 1 UInt32 for VarID/Length, 1 Char16 for terminating zero, 2 chars per UInt32
            op.RegLength = size / 8 + 1; // number of registers needed for this instruction
            op.UVars[0].I = op.Args[1].IntValue; // var id
            op.UVars.SetString(1, op.Args[0].StrValue);
            return true;
        }

		/// <summary>
		/// Words 1 to 4 hold the GUID that the third argument writes through SetGuid, so the text
		/// starts at word 5.
		/// </summary>
		private static bool buildScalarVariableDef(IOp op)
		{
			// 5 UInt32 for VarID/Length and GUID + 1 Char16 for terminating zero, 2 chars per UInt32
			string str = op.Args[0].StrValue;
			int size = (5 + (str.Length+1)*2/4); 
			op.RegLength = size/8 + 1; // number of registers needed for this instruction
			op.UVars[0].I = op.Args[1].IntValue;  // var ID
            op.Args[2].SetGuid(op.UVars[1], op.UVars[2], op.UVars[3], op.UVars[4]);  // scalar GUID
            op.UVars.SetString(5, op.Args[0].StrValue);
			return true;
		}

		/// <summary>
		/// Resolves the scalar through OpFactory.Instance.Variables. An id lookup whose result is
		/// not an IVarDefScalar yields null through the 'as' cast. Any argument type other than
		/// Variable or Guid also leaves scalar null.
		/// </summary>
		private static bool buildScalarVariableRef(IOp op)
		{
			//needs to take a variable ID or a GUID  (variableID is used to lookup a GUID)
            IVarDefScalar scalar = null;
            if (op.Args[0].ArgType == ArgValueType.Variable)
                scalar = OpFactory.Instance.Variables.GetFromID(op.Args[0].IntValue) as IVarDefScalar;
            else if (op.Args[0].ArgType == ArgValueType.Guid)
                scalar = OpFactory.Instance.Variables.GetFromGuid(op.Args[0].GuidValue);
			// On a failed lookup the method returns false without setting RegLength or any word.
			if (scalar != null)
			{
				string str = scalar.Name;
				// 5 UInt32 for VarID/Length and GUID + 1 Char16 for terminating zero, 2 chars per UInt32
				int size = (5 + (str.Length+1)*2/4); 
				op.RegLength = size/8 + 1; // number of registers needed for this instruction
				op.UVars[0].I = scalar.RegID;  // var ID
				// A temporary Arg wraps the scalar's ScalarID so the same SetGuid packing used by
				// buildScalarVariableDef writes words 1 to 4.
				Arg temp = new Arg(scalar.ScalarID);
				temp.SetGuid(op.UVars[1], op.UVars[2], op.UVars[3], op.UVars[4]);  // scalar GUID
				op.UVars.SetString(5, str);
				return true;
			}
			return false;
		}

		/// <summary>
		/// One integer from the first argument in word 0.
		/// </summary>
		private static bool buildIntReg(IOp op)
		{
			op.RegLength = 1;
			op.UVars[0].I = op.Args[0].IntValue;
			return true;
		}

		/// <summary>
		/// The first argument supplies both the register id in word 0 and the label text from word
		/// 1.
		/// </summary>
		private static bool buildRegLabel(IOp op)
		{
			string str = op.Args[0].StrValue;
			int size = (1 + (str.Length+1)*2/4); // 1 UInt32 for reg id, 1 Char16 for terminating zero, 2 chars per UInt32
			op.RegLength = size/8 + 1; // number of registers needed for this instruction
			op.UVars[0].I = op.Args[0].IntValue;
			op.UVars.SetString(1, op.Args[0].StrValue);
			return true;
		}
		
		/// <summary>
		/// A Variable target stores its id negated in word 0, so the sign tells a variable
		/// reference from a direct label. Other argument types use the buildRegLabel layout.
		/// </summary>
		private static bool buildGoSub(IOp op)
		{
			if (op.Args[0].ArgType == ArgValueType.Variable)
			{
				string str = op.Args[0].StrValue;
				int size = (1 + (str.Length+1)*2/4); // 1 UInt32 for reg id, 1 Char16 for terminating zero, 2 chars per UInt32
				op.RegLength = size/8 + 1; // number of registers needed for this instruction
				op.UVars[0].I = -op.Args[0].IntValue;
				op.UVars.SetString(1, op.Args[0].StrValue);
				return true;
			}
			return buildRegLabel(op);
		}

        /// <summary>
        /// Word 0 packs the option bits of the two operands, Args[1] in bits 31-24 and Args[2] in
        /// bits 23-16, and leaves the low 16 bits zero. Example: option bytes 1 and 2 give
        /// 0x01020000. Words 1 and 2 hold the operand values, and word 3 holds the first argument's
        /// integer.
        /// </summary>
        private static bool binaryMathOp(IOp op)
        {
            op.RegLength = 1;

		    byte bArg0_opt = op.Args[1].OptBits;
            byte bArg1_opt = op.Args[2].OptBits;
            op.UVars[0].U = (uint)((bArg0_opt << 24) | (bArg1_opt << 16));
            op.UVars[1].U = op.Args[1].UVar;
            op.UVars[2].U = op.Args[2].UVar;
            op.UVars[3].I = op.Args[0].IntValue;
            return true;
        }

        /// <summary>
        /// Same scheme as binaryMathOp with one operand: its option byte goes in the top byte of
        /// word 0, its value in word 1, and the first argument's integer in word 2.
        /// </summary>
        private static bool unaryMathOp(IOp op)
        {
            op.RegLength = 1;

		    byte bArg0_opt = op.Args[1].OptBits;
            op.UVars[0].U = (uint)(bArg0_opt) << 24;
            op.UVars[1].U = op.Args[1].UVar;
            op.UVars[2].I = op.Args[0].IntValue;
            return true;
        }

        private static bool buildAbs(IOp op)
        {
            op.RegLength = 1;
            op.UVars[0].I = op.Args[0].IntValue;
            return true;
        }

        /// <summary>
        /// Word 3 is written only when exactly three arguments are present. Otherwise this method
        /// leaves it as it was.
        /// </summary>
        private static bool delayOp(IOp op)
        {
            op.RegLength = 1;

		    byte bArg0_opt = op.Args[1].OptBits;
            op.UVars[0].U = (uint)(bArg0_opt) << 24;
            op.UVars[1].U = op.Args[1].UVar;  //time seconds
            op.UVars[2].I = op.Args[0].IntValue; //tdb
            if (op.Args.Count == 3)
                op.UVars[3].I = op.Args[2].IntValue; //time secs 2  

            return true;
        }

        /// <summary>
        /// Word 0 packs the left operand's option bits (bits 31-24), the right operand's (23-16),
        /// the condition code (15-8) and a logic flag (bit 0). Example: options 1 and 0, condition
        /// 3 and Args[3] = 2 give 0x01000301.
        /// </summary>
        private static bool buildIfOp(IOp op)
        {
            op.RegLength = 1;

		    byte bArg0_opt = op.Args[0].OptBits;
            byte bArg1_opt = op.Args[2].OptBits;
            // The byte cast keeps only the low 8 bits of the condition code.
            byte bCond = (byte)op.Args[1].IntValue;
            // Only the value 2 maps to 1; every other value, including 1, maps to 0.
            byte bLog = (byte)(op.Args[3].IntValue == 2 ? 1 : 0);  // and == 2, or == 1
            op.UVars[0].U = (uint)((bArg0_opt << 24) | (bArg1_opt << 16) | (bCond << 8) | bLog);
            op.UVars[1].U = op.Args[0].UVar;
            op.UVars[2].U = op.Args[2].UVar;
            op.UVars[3].I = op.Args[4].IntValue;
            return true;
        }

        /// <summary>
        /// Word 0 packs the comparison value's option bits (31-24), the step value's (23-16) and
        /// the increment/decrement flag (15-8). The low byte stays zero.
        /// </summary>
        private static bool buildForOp(IOp op)
        {
            op.RegLength = 1;

		    byte bArg1_opt = op.Args[2].OptBits; // comp value
            byte bArg2_opt = op.Args[3].OptBits; // incr/decr value
            byte bLog = (byte)op.Args[1].IntValue;  // incr/decr flag
            op.UVars[0].U = (uint)((bArg1_opt << 24) | (bArg2_opt << 16) | (bLog << 8));
            op.UVars[1].I = op.Args[0].IntValue;  // var id
            op.UVars[2].U = op.Args[2].UVar;      // comp value
            op.UVars[3].U = op.Args[3].UVar;      // incr/decr value
            op.UVars[4].I = op.Args[4].IntValue;  // for loop end
            return true;
        }

        /// <summary>
        /// The arguments after the variable id are read as pairs, so the case count is (Count-1)/2.
        /// Example: 7 arguments give 3 cases, and words 2 to 7 receive Args[1] to Args[6].
        /// </summary>
        private static bool buildSwitch(IOp op)
        {
            // The word count is Args.Count + 1 (id, case count, then Count-1 values), but the size
            // is computed from Args.Count.
            int size = op.Args.Count;
            op.RegLength = size / 8 + 1;

		    int n = (op.Args.Count - 1) / 2;
            op.UVars[0].I = op.Args[0].IntValue; // var ID
            op.UVars[1].I = n;                   // casecount
            for (int i = 1; i < op.Args.Count; i++)
                op.UVars[1 + i].I = op.Args[i].IntValue;
            return true;
        }

        /// <summary>
        /// The first argument supplies both the table id and the register id, through TblValue and
        /// IntValue.
        /// </summary>
        private static bool buildStatBr(IOp op)
        {
            op.RegLength = 1;

		    op.UVars[0].I = op.Args[0].TblValue; // table id
            op.UVars[1].I = op.Args[0].IntValue; // reg id
            op.UVars[2].U = op.Args[1].UVar;     // mask value
            op.UVars[3].I = op.Args[2].IntValue;
            return true;
        }

        private static bool buildTdbBit(IOp op)
        {
            op.RegLength = 1;

		    op.UVars[0].I = op.Args[0].TblValue; // table id
            op.UVars[1].I = op.Args[0].IntValue; // reg id
            op.UVars[2].I = op.Args[1].IntValue; // bit to check
            return true;
        }

        /// <summary>
        /// All four arguments are option-bearing. Their option bytes fill word 0 from the top byte
        /// down, and their values fill words 1 to 4.
        /// </summary>
        private static bool buildSetFilter(IOp op)
        {
            op.RegLength = 1;

		    byte bArg0_opt = op.Args[0].OptBits;
            byte bArg1_opt = op.Args[1].OptBits;
            byte bArg2_opt = op.Args[2].OptBits;
            byte bArg3_opt = op.Args[3].OptBits;
            op.UVars[0].U = (uint)((bArg0_opt << 24) | (bArg1_opt << 16) | (bArg2_opt << 8) | (bArg3_opt));
            op.UVars[1].U = op.Args[0].UVar;
            op.UVars[2].U = op.Args[1].UVar;
            op.UVars[3].U = op.Args[2].UVar;
            op.UVars[4].U = op.Args[3].UVar;
            return true;
        }

        /// <summary>
        /// Each value takes two words, and a header word plus a zero word come first: size =
        /// 2*count + 2. Example: 4 values give 10 words and RegLength 2.
        /// </summary>
        private static bool buildSetDblReg(IOp op)
        {
            int size = 2 * (op.Args.Count - 1) + 2;
            op.RegLength = size / 8 + 1;

		    int count = op.Args.Count - 1;

            int id = op.Args[0].IntValue;
            // The id is split into its low 16 bits and its remaining high bits. Those are then
            // re-shifted into place, with the value count in the top byte. Example: id 5 with 3
            // values gives 0x03000005.
            int idlo = (id & 0xffff);
            int idhi = (int)(id & 0xffff0000) >> 16;

            op.UVars[0].I = (count << 24) | (idhi << 16) | idlo;
            op.UVars[1].I = 0;
            for (int i = 0; i < count; i++)
                op.Args[1 + i].SetDblUVar(op.UVars[2 + 2 * i], op.UVars[3 + 2 * i]);

            return true;
        }

        /// <summary>
        /// Same header word as buildSetDblReg, but each value takes one word, starting at word 1.
        /// </summary>
        private static bool buildSetIntReg(IOp op)
        {
            int size = (op.Args.Count - 1) + 1;
            op.RegLength = size / 8 + 1;

		    int count = op.Args.Count - 1;

            int id = op.Args[0].IntValue;
            int idlo = (id & 0xffff);
            int idhi = (int)(id & 0xffff0000) >> 16;

            op.UVars[0].I = (count << 24) | (idhi << 16) | idlo;
            for (int i = 0; i < count; i++)
                op.UVars[i + 1].I = op.Args[i + 1].IntValue;

            return true;
        }

        /// <summary>
        /// Same layout as buildSetIntReg. Each value is narrowed from double to float, so precision
        /// beyond float is lost.
        /// </summary>
        private static bool buildSetFltReg(IOp op)
        {
            int size = (op.Args.Count - 1) + 1;
            op.RegLength = size / 8 + 1;

		    int count = op.Args.Count - 1;

            int id = op.Args[0].IntValue;
            int idlo = (id & 0xffff);
            int idhi = (int)(id & 0xffff0000) >> 16;

            op.UVars[0].I = (count << 24) | (idhi << 16) | idlo;
            for (int i = 0; i < count; i++)
                op.UVars[i + 1].F = (float)op.Args[i + 1].DblValue;

            return true;
        }

        /// <summary>
        /// The register id comes from the second argument. The first supplies both the table id and
        /// the index.
        /// </summary>
        private static bool buildPutRegTbl(IOp op)
        {
            op.RegLength = 1;

		    op.UVars[0].I = op.Args[1].IntValue; // reg id
            op.UVars[1].I = op.Args[0].TblValue; // table id
            op.UVars[2].I = op.Args[0].IntValue; // index id
            return true;
        }

        /// <summary>
        /// Word 0 is the op's own sequence number, not an argument, and word 1 is the text length,
        /// so the string starts at word 2.
        /// </summary>
        private static bool buildSrcRef(IOp op)
        {
		    string str = op.Args[0].StrValue;
            int size = (2 + (str.Length + 1) * 2 / 4); // 1 UInt32 for reg id, 1 UInt32 for source reference, 1 Char16 for terminating zero, 2 chars per UInt32
            op.RegLength = size / 8 + 1; // number of registers needed for this instruction
            op.UVars[0].I = op.SeqNum;
            op.UVars[1].I = str.Length;
            op.UVars.SetString(2, str);
            return true;
        }

        /// <summary>
        /// The count is checked before anything is written, so an out-of-range count returns false
        /// with the op unchanged.
        /// </summary>
        private static bool buildUValN(IOp op, int cnt)
        {
            if (cnt < 1 || cnt > 4)
                return false;

            op.RegLength = 1;
            return buildUValNOffset(op, 0, cnt);
        }

        /// <summary>
        /// Writes one option header at word iOffset and cnt values after it. The arguments are read
        /// starting at the same index iOffset. Example: offset 1 with cnt 3 puts the header in word
        /// 1 and Args[1..3] in words 2 to 4.
        /// </summary>
        private static bool buildUValNOffset(IOp op, int iOffset, int cnt)
        {
            if (cnt < 1 || cnt > 4)
                return false;

            // The array starts zeroed, so the option slots past cnt stay 0 in the packed header.
            byte[] btArgOpt = new byte[4];

            for (int i = 0; i < cnt; i++)
                btArgOpt[i] = op.Args[i+iOffset].OptBits;

            op.UVars[iOffset + 0].U = (uint)((btArgOpt[0] << 24) | (btArgOpt[1] << 16) | (btArgOpt[2] << 8) | btArgOpt[3]);

            for (int i = 0; i < cnt; i++)
                op.UVars[iOffset + i + 1].U = op.Args[i+iOffset].UVar;

            return true;
        }

        /// <summary>
        /// RegLength is set before the count check, so a false return still leaves it at 1.
        /// </summary>
        private static bool buildMotorIntUValN(IOp op, int cnt)
        {
            op.RegLength = 1;

            if (cnt < 1 || cnt > 4)
                return false;

            int val;

            // Register and Variable arguments are both negated here. Some other builders negate
            // only Variable.
            if (op.Args[0].ArgType == ArgValueType.Register ||
                op.Args[0].ArgType == ArgValueType.Variable)
                val = -op.Args[0].IntValue;
            else
                val = op.Args[0].IntValue;

            op.UVars[0].I = val;

            return buildUValNOffset(op, 1, cnt);
        }

        /// <summary>
        /// Words 0 and 1 hold the leading integers; only the first is sign-encoded. The header
        /// therefore lands at word 2, followed by Args[2] and Args[3] in words 3 and 4.
        /// </summary>
        private static bool buildGapSetMaxDist(IOp op)
        {
            op.RegLength = 1;

            int val;

            if (op.Args[0].ArgType == ArgValueType.Register ||
                op.Args[0].ArgType == ArgValueType.Variable)
                val = -op.Args[0].IntValue;
            else
                val = op.Args[0].IntValue;

            op.UVars[0].I = val;
            op.UVars[1].I = op.Args[1].IntValue;

            return buildUValNOffset(op, 2, 2);
        }

        /// <summary>
        /// Only Variable arguments are negated here, not Register. The four option-bearing values
        /// fill words 3 to 6 after the header at word 2.
        /// </summary>
        private static bool buildAcqCorr(IOp op)
        {
            op.RegLength = 1;
            op.UVars[0].I = (op.Args[0].ArgType == ArgValueType.Variable ? -op.Args[0].IntValue : op.Args[0].IntValue);
            op.UVars[1].I = (op.Args[1].ArgType == ArgValueType.Variable ? -op.Args[1].IntValue : op.Args[1].IntValue);

            return buildUValNOffset(op, 2, 4);
        }

        /// <summary>
        /// A signed leading integer followed by one option-bearing value, which puts the header at
        /// word 1 and the value at word 2.
        /// </summary>
        private static bool buildTempOn(IOp op)
        {
            op.RegLength = 1;

            int val;

            if (op.Args[0].ArgType == ArgValueType.Register ||
                op.Args[0].ArgType == ArgValueType.Variable)
                val = -op.Args[0].IntValue;
            else
                val = op.Args[0].IntValue;

            op.UVars[0].I = val;

            return buildUValNOffset(op, 1, 1);
        }

        /// <summary>
        /// Word 2 carries only the second argument's option bits, as a whole integer rather than a
        /// packed byte. Each argument after the first is then written from word 3 on.
        /// </summary>
        private static bool buildFieldRef(IOp op)
        {
            // The size allows two words per value, while the words actually written are 3 + count.
            int size = 2 * (op.Args.Count - 1) + 2;
            op.RegLength = size / 8 + 1;

		    int count = op.Args.Count - 1;
            op.UVars[0].I = op.Args[0].IntValue;
            op.UVars[1].I = count;
            op.UVars[2].I = op.Args[1].OptBits;
            for (int i = 0; i < count; i++)
                op.Args[i + 1].SetUVar(op.UVars[i + 3]);

            return true;
        }

        /// <summary>
        /// Word 0 is the register id, and each table reference after it takes two words: table id,
        /// then index. The second reference is written only when exactly three arguments exist.
        /// </summary>
        private static bool buildTDBGetSet(IOp op)
        {
            op.RegLength = 1;

		    op.UVars[0].I = op.Args[0].IntValue;  // reg id
            op.UVars[1].I = op.Args[1].TblValue;
            op.UVars[2].I = op.Args[1].IntValue;
            if (op.Args.Count == 3)
            {
                op.UVars[3].I = op.Args[2].TblValue;
                op.UVars[4].I = op.Args[2].IntValue;
            }

            return true;
        }

        /// <summary>
        /// Unlike buildMotorIntUValN, only a Variable argument is negated; a Register argument is
        /// stored as is.
        /// </summary>
        private static bool buildGapRegInt(IOp op)
        {
            op.RegLength = 1;

            int id = op.Args[0].IntValue;

            if (op.Args[0].ArgType == ArgValueType.Variable)
                op.UVars[0].I = -id;
            else
                op.UVars[0].I = id;

            return true;
        }

        private static bool buildGapGoToPosn(IOp op)
        {
            op.RegLength = 1;

            int id = op.Args[0].IntValue;

            if (op.Args[0].ArgType == ArgValueType.Variable)
                op.UVars[0].I = -id;
            else
                op.UVars[0].I = id;

            return buildUValNOffset(op, 1, 3);
        }

        private static bool buildNewPage(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = op.Args[0].IntValue;
            op.UVars[1].I = op.Args[1].IntValue;

            return true;
        }

        private static bool buildRegPos(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = op.Args[0].IntValue;

            return true;
        }

        /// <summary>
        /// The second argument has three forms: a negated Variable id, an IntTable's table id, or a
        /// plain integer.
        /// </summary>
        private static bool buildZapObject(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = (op.Args[0].ArgType == ArgValueType.Variable ? -op.Args[0].IntValue : op.Args[0].IntValue);

            if (op.Args[1].ArgType == ArgValueType.Variable)
                op.UVars[1].I = -op.Args[1].IntValue;
            else if (op.Args[1].ArgType == ArgValueType.IntTable)
                op.UVars[1].I = op.Args[1].TblValue;
            else
                op.UVars[1].I = op.Args[1].IntValue;

            op.UVars[2].I = (op.Args[2].ArgType == ArgValueType.Variable ? -op.Args[2].IntValue : op.Args[2].IntValue);
            op.UVars[3].I = (op.Args[3].ArgType == ArgValueType.Variable ? -op.Args[3].IntValue : op.Args[3].IntValue);

            return true;
        }

        /// <summary>
        /// The first four arguments are sign-encoded for Variables. Arguments 4 and 5 are copied
        /// unchanged.
        /// </summary>
        private static bool buildMultiWave(IOp op)
        {
            op.RegLength = 1;

		    for (int i = 0; i < 4; i++)
                op.UVars[i].I = (op.Args[i].ArgType == ArgValueType.Variable ? -op.Args[i].IntValue : op.Args[i].IntValue);

            op.UVars[4].I = op.Args[4].IntValue;
            op.UVars[5].I = op.Args[5].IntValue;

            return true;
        }

        private static bool buildFilter(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = (op.Args[0].ArgType == ArgValueType.Variable ? -op.Args[0].IntValue : op.Args[0].IntValue);
            op.UVars[1].I = op.Args[1].IntValue;
            op.UVars[2].I = op.Args[2].IntValue;

            return true;
        }

        private static bool buildClearXferAvg(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = (op.Args[0].ArgType == ArgValueType.Variable ? -op.Args[0].IntValue : op.Args[0].IntValue);

            return true;
        }

        private static bool buildGetSavePair(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = (op.Args[0].ArgType == ArgValueType.Variable ? -op.Args[0].IntValue : op.Args[0].IntValue);
            op.UVars[1].I = (op.Args[1].ArgType == ArgValueType.Variable ? -op.Args[1].IntValue : op.Args[1].IntValue);
            op.UVars[2].I = op.Args[2].IntValue;
            op.UVars[3].I = op.Args[3].IntValue;

            return true;
        }

        private static bool buildDelPair(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = (op.Args[0].ArgType == ArgValueType.Variable ? -op.Args[0].IntValue : op.Args[0].IntValue);
            op.UVars[1].I = (op.Args[1].ArgType == ArgValueType.Variable ? -op.Args[1].IntValue : op.Args[1].IntValue);

            return true;
        }

        private static bool buildGetPairYdata(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = (op.Args[0].ArgType == ArgValueType.Variable ? -op.Args[0].IntValue : op.Args[0].IntValue);
            op.UVars[1].I = op.Args[1].IntValue;
            op.UVars[2].I = op.Args[2].IntValue;

            return true;
        }

        private static bool buildSysparam(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = (op.Args[0].ArgType == ArgValueType.Variable ? -op.Args[0].IntValue : op.Args[0].IntValue);
            op.UVars[1].I = op.Args[1].TblValue;

            return true;
        }

        /// <summary>
        /// Word 0 is a kind flag: 0 when the second argument is a Variable, else 2. The second
        /// argument's integer is also copied unnegated to word 2.
        /// </summary>
        private static bool buildScalarIntFlt(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = (op.Args[1].ArgType == ArgValueType.Variable ? 0 : 2);
            op.UVars[1].I = op.Args[0].IntValue;
            op.UVars[2].I = op.Args[1].IntValue;
            op.UVars[3].I = (op.Args[2].ArgType == ArgValueType.Variable ? -op.Args[2].IntValue : op.Args[2].IntValue);

            return true;
        }

        /// <summary>
        /// Word 0 is the first argument. The second argument's option byte sits alone in the top
        /// byte of word 1, and its value is in word 2.
        /// </summary>
        private static bool buildLoadScalar(IOp op)
        {
            op.RegLength = 1;

            op.UVars[0].I = op.Args[0].IntValue;

            byte bArg0_opt = op.Args[1].OptBits;
            op.UVars[1].U = (uint)(bArg0_opt << 24);
            op.UVars[2].U = op.Args[1].UVar;

            op.UVars[3].I = op.Args[2].IntValue; // var id

            op.UVars[4].I = (op.Args[3].ArgType == ArgValueType.Variable ? -op.Args[3].IntValue : op.Args[3].IntValue);

            return true;
        }

        /// <summary>
        /// The header is 6 words: the id, one option word and four values, so the text starts at
        /// word 6. The first argument supplies both the id and the string.
        /// </summary>
        private static bool buildCall(IOp op)
		{
			string str = op.Args[0].StrValue;
            int size = (6 + (str.Length + 1) * 2 / 4); // 1 UInt32 for reg id, 1 UInt32 for option bytes, 4 UInt32 for optargs, 1 Char16 for terminating zero, 2 chars per UInt32
            op.RegLength = size / 8 + 1; // number of registers needed for this instruction
            op.UVars[0].I = op.Args[0].IntValue;

            byte bArg0_opt = op.Args[1].OptBits;
            byte bArg1_opt = op.Args[2].OptBits;
            byte bArg2_opt = op.Args[3].OptBits;
            byte bArg3_opt = op.Args[4].OptBits;
            // The option bytes of Args[1] to Args[4] fill word 1 from the top byte down, in the
            // same order as their values in words 2 to 5.
            op.UVars[1].U = (uint)((bArg0_opt << 24) | (bArg1_opt << 16) | (bArg2_opt << 8) | bArg3_opt);

            op.UVars[2].U = op.Args[1].UVar;
            op.UVars[3].U = op.Args[2].UVar;
            op.UVars[4].U = op.Args[3].UVar;
            op.UVars[5].U = op.Args[4].UVar;

            op.UVars.SetString(6, op.Args[0].StrValue);
            return true;
		}
	}
}
