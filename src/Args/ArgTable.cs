using System.Collections.Generic;
using CalroVex.ISLCode.BaseOp;
using CalroVex.ISLCode.CompOp;

namespace CalroVex.ISLCode.Args
{
	/// <summary>
	/// The argument count of each op that an OpBuilder method packs from fixed argument
	/// positions: the fewest and the most arguments that method reads. Ops without a fixed
	/// layout are not checked.
	/// </summary>
	public class ArgTable
	{
		private const int many = int.MaxValue;
		private readonly Dictionary<OpId, int[]> counts = new Dictionary<OpId, int[]>();

		public ArgTable()
		{
			add(1, 1, OpId.START, OpId.GOTO, OpId.ABORTVECTOR, OpId.GOSUB, OpId.BEGINSUB, OpId.BEGINPROG,
				OpId.BEGINFORM, OpId.EXECREGDIR, OpId.EXECREGIX, OpId.INITLIBRARY, OpId.LABEL, OpId.STRINGVAR,
				OpId.ABS, OpId.FREGSR, OpId.DREGSR, OpId.IREGSR, OpId.SREGSR, OpId.TABPAGE, OpId.COMMENT,
				OpId.IMPORT, OpId.DESCRIPTION, OpId.ICONNAME, OpId.INSTRENUM, OpId.FORMLABEL, OpId.TEMPOFF,
				OpId.TEMPFLAG, OpId.GAPSTOP, OpId.GAPTAREFORCE, OpId.GAPSENDTOTOP, OpId.GAPSTEPSLEW, OpId.GIFC,
				OpId.GTalk, OpId.GListen, OpId.GDStop, OpId.GHVStop, OpId.GHVOff, OpId.GETTIME, OpId.XFERAVG,
				OpId.CLEARAVG);
			// OpList.sourceRef adds the line number after the text that buildSrcRef packs.
			add(1, 2, OpId.SRCREF);
			add(2, 2, OpId.LOADLIBRARY, OpId.LOG10, OpId.LOGE, OpId.INCDEC, OpId.NOT, OpId.SQRT, OpId.SIN,
				OpId.COS, OpId.TAN, OpId.ARCSIN, OpId.ARCCOS, OpId.ARCTAN, OpId.DELPAIR, OpId.FREG, OpId.DREG,
				OpId.IREG, OpId.SREG, OpId.TDBBITSET, OpId.TDBBITCLR, OpId.TDBWAITBITSET, OpId.TDBWAITBITCLR,
				OpId.PUTREGTBL, OpId.SETSTRREG, OpId.ISOTHERM, OpId.TEMPSTBY, OpId.GAPZEROFIXTURE,
				OpId.GAPTAREENCODER, OpId.HUMIDSETSTBY, OpId.HUMIDISO, OpId.STDYRATE, OpId.STDYSTRESS,
				OpId.CMDABSPOS, OpId.GDGetData, OpId.DacOutput, OpId.GUITARETORQUE, OpId.SYSPARAM, OpId.COPY,
				OpId.COPYIX, OpId.BITINPUT, OpId.BITTEST, OpId.NEWPAGE);
			add(2, 3, OpId.DELAY, OpId.TDBGETVALUE, OpId.TDBSAVEVALUE);
			add(3, 3, OpId.ADD, OpId.SUB, OpId.MULT, OpId.DIVIDE, OpId.POW, OpId.LARGE, OpId.SMALL, OpId.AND,
				OpId.OR, OpId.XOR, OpId.ARCTAN2, OpId.FILTER, OpId.GETPAIRYDATA, OpId.CVTTOINT, OpId.FREGS,
				OpId.DREGS, OpId.IREGS, OpId.SREGS, OpId.STATUSBRSET, OpId.STATUSBRCLR, OpId.TEMPRAMP,
				OpId.GAPSETWINDOW, OpId.CREATEEVENT, OpId.TEMPRAMPEDIT, OpId.SINESTRAIN, OpId.SINESTRESS,
				OpId.TRANSTRAIN, OpId.TRANSTRESS, OpId.STRAINWAVE, OpId.STRESSWAVE, OpId.GDSetup, OpId.GHVOn,
				OpId.AdcScale, OpId.DacScale, OpId.SAVESCALARINT, OpId.SAVESCALARFLT);
			add(4, 4, OpId.SAVEPAIR, OpId.GETPAIR, OpId.SETFILTER, OpId.GAPSETMAXVALS, OpId.GAPAUTOTENSCONT,
				OpId.GAPGOTOPOSN, OpId.GAPHOLD, OpId.GAPSETMAXDIST, OpId.HUMIDRAMP, OpId.RATERAMP,
				OpId.STRESSRAMP, OpId.SINESTDYSTRAIN, OpId.SINESTDYSTRESS, OpId.GHVSetup, OpId.ZAPOBJECT,
				OpId.LOADSCALARINT, OpId.LOADSCALARFLT);
			// setForNext adds the fifth argument of a FOR given four.
			add(4, 5, OpId.FOR);
			add(5, 5, OpId.CALL, OpId.IF, OpId.GAPAUTOTENSONCE, OpId.GAPDISTANCE, OpId.GAPRATE, OpId.GAPFORCE,
				OpId.GAPHENCKY, OpId.SINESTRNORTHOG, OpId.STDYRATEORTHOG);
			add(6, 6, OpId.MULTIWAVE, OpId.ACQCORR, OpId.ACQTRANS, OpId.ACQSTDY, OpId.ACQCORRFAST);
			add(1, many, OpId.SWITCH);
			add(2, many, OpId.FIELDREF, OpId.SETDBLREG, OpId.SETINTREG, OpId.SETFLTREG);
		}

		/// <summary>
		/// Too few arguments set the op's LineError to ArgMissing, too many set ArgExtra on the
		/// first extra one; false on either.
		/// </summary>
		public bool CheckOp(IOp op)
		{
			int[] range;
			if (!counts.TryGetValue(op.ID, out range))
				return true;

			int n = op.Args.Count;
			if (n < range[0])
			{
				op.LineError = CodeError.ArgMissing;
				return false;
			}
			if (n > range[1])
			{
				op.Args[range[1]].Error = CodeError.ArgExtra;
				return false;
			}
			return true;
		}

		private void add(int min, int max, params OpId[] ids)
		{
			foreach (OpId id in ids)
				counts.Add(id, new[] { min, max });
		}
	}
}
