/*
 * Holds the numeric codes for the operations the ISL code builds, plus a short list of ISL
 * exception codes. BaseOp keeps one OpId as its ID, starting at UNINIT until a constructor
 * supplies another. BaseOp.HeaderString prints the member name, so each name is output text as
 * well as an identifier. Every OpId member has an explicit value, so reordering declarations
 * changes no code. Members are grouped by command family into hex ranges, with values between
 * groups left unassigned.
 */
namespace CalroVex.ISLCode.BaseOp
{
    /// <summary>
    /// ISL exception codes
    /// </summary>
    public enum ISLExceptionCode
    {
        /// <summary>
        /// Only Unknown is given a value. StringLength and BadArgTable take 1 and 2 from their
        /// position, so inserting a member above them would renumber them.
        /// </summary>
        Unknown = 0,
        StringLength, // 1
        BadArgTable // 2
    }
    
    /// <summary>
    /// this enum is used to aid each Command in it's id
    /// this value is packed in bits 0-15 of the OpCode
    /// </summary>
    public enum OpId
    {
        #region flow control

        /// <summary>
        /// A new BaseOp holds UNINIT until the OpId constructor sets a real code. Being negative,
        /// it cannot equal any of the 16-bit codes below.
        /// </summary>
        UNINIT = -1,

        // Base command class :( end groups with 0's.
        STOP = 0x0000,
        START = 0x0001,
        GOTO = 0x0002,
        GOSUB = 0x0003,
        RETURN = 0x0004,
        IF = 0x0005,
        FOR = 0x0006,
        NEXT = 0x0007,
        SWITCH = 0x0008,
        BREAK= 0x0009,

        /// <summary>
        /// A second run of flow codes follows BREAK directly and runs contiguously from 0x000A to
        /// CALL at 0x001D. No member uses 0x001E or 0x001F before the next run starts at 0x0020.
        /// </summary>
        STATUSBRSET = 0x000A,
        STATUSBRCLR = 0x000B,
        IFNOOPCODE = 0x000C,
        EXECREGDIR = 0x000D,
        EXECREGIX = 0x000E,
        NOP = 0x000F,
        BEGINCRIT = 0x0010,
        ENDCRIT = 0x0011,
        PREEMPT = 0x0012,
        SINGLESTEP = 0x0013,
        CONTINUE = 0x0014,
        END = 0x0015,
        ABORT = 0x0016,
        WAITDONE = 0x0017,
        COMMIT = 0x0018,
        TDBBITSET = 0x0019,
        TDBBITCLR = 0x001A,
        TDBWAITBITSET = 0x001B,
        TDBWAITBITCLR = 0x001C,
        CALL = 0x001D,

        CLRTRACE = 0x0020,
        DUMPTABLE = 0x0021,
        LOADTABLE = 0x0022,
        CLEARDATA = 0x0023,
        GETSETTING = 0x0024,
        PUTSETTING = 0x0025,
        SETFILTER = 0x0026,
        NEWPAGE = 0x0027,
        DSPLOAD = 0x0028,
        TDBSERIALIZE   = 0x0029,
        /// <summary>
        /// HeaderString pads the name to 12 columns after a 5-wide SeqNum, so SeqNum 10 with GOTO
        /// gives "   10 GOTO        ". A 14-letter name such as TDBDESERIALIZE is not cut and
        /// pushes the $, ! and + marks right.
        /// </summary>
        TDBDESERIALIZE = 0x002A,
        RESTART = 0x002B,
        DUMPMAP = 0x002C,
        DUMPIMPAIRMENTS = 0x002D,
        DUMPDATA = 0x002E,
        DUMPTORQUE = 0x002F,
        GUITARETORQUE = 0x0030,
        CREATEEVENT = 0x0031,
        SYSPARAM = 0x0032,
        CLEARERROR = 0x0033,
        RESERVELOCAL = 0x0034,
        INITLIBRARY = 0x0035,
        LOADLIBRARY = 0x0036,

        /// <summary>
        /// Scalar commands sit apart at 0x0050–0x0055, leaving 0x0037–0x004F unassigned after
        /// LOADLIBRARY.
        /// </summary>
        CLEARSCALARS = 0x0050,
        SAVESCALARINT = 0x0051,
        SAVESCALARFLT = 0x0052,
        LOADSCALARINT = 0x0053,
        LOADSCALARFLT = 0x0054,
        XFERSCALARS  = 0x0055,
        #endregion

        #region variable cmd
        /// <summary>
        /// Variable and math commands run without gaps from 0x0080 to GETPAIRYDATA at 0x00B0.
        /// </summary>
        SETINTREG = 0x0080,
        SETFLTREG = 0x0081,
        PUTREGTBL = 0x0082,
        COPY = 0x0083,
        ADD = 0x0084,
        SUB = 0x0085,
        MULT = 0x0086,
        DIVIDE = 0x0087,

        LOG10 = 0x0088,
        LOGE = 0x0089,
        POW = 0x008A,
        INCDEC = 0x008B,
        ZAPOBJECT = 0x008C,
        COPYIX = 0x008D,
        TBLINTREG = 0x008E,
        TBLFLTREG = 0x008F,
        SETPARAM = 0x0090,
        SETDBLREG = 0x0091,

        LARGE = 0x0092,
        SMALL = 0x0093,
        CALCKSKT = 0x0094,
        ABS = 0x0095,
        SETGEOM = 0x0096,
        GETGEOM = 0x0097,
        GETTIME = 0x0098,
        DELAY = 0x0099,
        AND = 0x009A,
        OR = 0x009B,
        XOR = 0x009C,
        NOT = 0x009D,
        SETSTRREG = 0x009E,
        SQRT = 0x009F,

        TDBGETVALUE = 0x00A0,
        TDBSAVEVALUE = 0x00A1,
        ADDDATAID = 0x00A2,
        REMDATAID = 0x00A3,
        CVTTOINT = 0x00A4,
        SIN = 0x00A5,
        COS = 0x00A6,
        TAN = 0x00A7,
        ARCSIN = 0x00A8,
        ARCCOS = 0x00A9,
        ARCTAN = 0x00AA,
        ARCTAN2 = 0x00AB,
        FILTER = 0x00AC,
        SAVEPAIR = 0x00AD,
        GETPAIR = 0x00AE,
        DELPAIR = 0x00AF,
        GETPAIRYDATA = 0x00B0,
        #endregion mathematical commands

        #region  serialization commands

        /// <summary>
        /// These codes take 0x00E0–0x00E4, with ENDOFFILE alone at 0x00EF, the top of that block.
        /// </summary>
        COMMENT = 0x00E0,
        SRCREF = 0x00E1,
        LABEL = 0x00E2,
        BEGINSUB = 0x00E3,
        BEGINPROG = 0x00E4,
        ENDOFFILE = 0x00EF,

        #endregion  serialization commands


        #region data tokens

        /// <summary>
        /// Data token codes fill 0x00FC–0x00FF, the last four values below 0x0100.
        /// </summary>
        STRINGVAR = 0x00FC,
        DOUBLEVAR = 0x00FD,
        FLOATVAR = 0x00FE,
        INTVAR = 0x00FF,

        #endregion

        #region temperature

        /// <summary>
        /// From 0x0100 up, the high byte groups families. 0x01 holds temperature and, at 0x0190,
        /// humidity. Then 0x02 is gapper, 0x03 motor, 0x04 acquisition, 0x05 generic interface, and
        /// 0x0F calibration and diagnostics.
        /// </summary>
        ISOTHERM = 0x0100,
        TEMPRAMP = 0x0101,
        TEMPTABLE = 0x0102,

        /// <summary>
        /// TEMPSTBY starts a second temperature run at 0x0110, leaving 0x0103–0x010F unassigned.
        /// Motor and acquisition split the same way at 0x0310 and 0x0410.
        /// </summary>
        TEMPSTBY = 0x0110,
        TEMPOFF = 0x0111,
        TEMPFLAG = 0x0112,
        TEMPACCY = 0x0113,
        TEMPRAMPEDIT = 0x0114,

        #endregion

        #region humidity

        HUMIDSETSTBY  = 0x0190,
        HUMIDISO = 0x0191,
        HUMIDRAMP = 0x0192,

        #endregion

        #region gapper commands

        GAPSTOP = 0x0200,
        GAPSETMAXVALS = 0x0201,
        GAPSETWINDOW = 0x0202,
        GAPAUTOTENSONCE = 0x0203,
        GAPAUTOTENSCONT = 0x0204,
        GAPZEROFIXTURE = 0x0205,
        GAPGOTOPOSN = 0x0206,

        GAPDISTANCE = 0x0207,
        GAPRATE = 0x0208,
        GAPFORCE = 0x0209,
        GAPHENCKY = 0x020A,
        GAPTAREENCODER = 0x020B,
        GAPTAREFORCE = 0x020C,
        GAPSENDTOTOP = 0x020D,
        GAPSTEPSLEW = 0x020E,
        GAPSETMAXDIST = 0x020F,
        GAPHOLD = 0x0210,
        #endregion

        #region motor commnds

        MOTORSTOP = 0x0300,
        SINESTRAIN = 0x0301,
        SINESTRESS = 0x0302,
        STDYRATE = 0x0303,
        STDYSTRESS = 0x0304,
        RATERAMP = 0x0305,
        STRESSRAMP = 0x0306,
        TRANSTRAIN = 0x0307,
        TRANSTRESS = 0x0308,
        STRAINWAVE = 0x0309,
        STRESSWAVE = 0x030A,
        SINESTDYSTRAIN = 0x030B,
        SINESTDYSTRESS = 0x030C,
        SINESTRNORTHOG = 0x030D,
        STDYRATEORTHOG = 0x030E,

        CMDABSPOS = 0x0310,
        MOTOROFF = 0x0311,
        MOTORON = 0x0312,
        MULTIWAVE = 0x0313,
        #endregion

        #region acquisition commands

        ACQRESET = 0x0400,
        ACQCORR = 0x0401,
        ACQTRANS = 0x0402,
        ACQSTDY = 0x0403,
        ACQCORRFAST = 0x0404,

        ACQZERO = 0x0410,
        XFERDATA = 0x0411,
        ACQSETTINGS = 0x0412,
        ACQABORT = 0x0413,
        XFERAVG = 0x0414,
        CLEARAVG = 0x0415,
        #endregion

        #region calibration commands

        /// <summary>
        /// Calibration and diagnostics are declared before the generic interface block although
        /// their values are higher. The assigned value, not the position, decides the code.
        /// </summary>
        CALTORQUE = 0x0F00,
        CALNORMAL = 0x0F01,
        CALTEMP = 0x0F02,
        #endregion

        #region diagnostic commands

        DIAGCPU = 0x0FF0,
        DIAGDSP = 0x0FF1,
        DIAGADC = 0x0FF2,
        DIAGTEMP = 0x0FF3,
        #endregion


        #region generic interface commands

        /// <summary>
        /// Generic interface codes span 0x0500–0x0577 in sub-blocks starting at 0x0500, 0x0520,
        /// 0x0540, 0x0550, 0x0560, 0x0570 and 0x0575. Mixed-case names here, such as GTalk, print
        /// exactly as written.
        /// </summary>
        GIFC = 0x0500,
        GTalk = 0x0501,
        GListen = 0x0502,
        GSaveTxStr = 0x0503,
        GSaveRxPre = 0x0504,
        GSaveRxSuf = 0x0505,
        GGetRxStr = 0x0506,
        GCnvtValue = 0x0507,

        GDStop = 0x0520,
        GDGetInfo = 0x0521,
        GDSetup = 0x0522,
        GDAperature = 0x0523,
        GDGetData = 0x0524,
        /// <summary>
        /// GDInit takes the last value of its 0x0520 block, as GHVInit and UVInit do at 0x054F and
        /// 0x055F.
        /// </summary>
        GDInit = 0x052F,

        GHVStop = 0x0540,
        GHVGetInfo = 0x0541,
        GHVSetup = 0x0542,
        GHVOff = 0x0543,
        GHVOn = 0x0544,
        GHVInit = 0x054F,

        UVReset = 0x0550,
        UVAperature = 0x0551,
        UVOff = 0x0552,
        UVOn = 0x0553,
        UVInit = 0x055F,

        BITINPUT = 0x0560,
        BITTEST = 0x0561,
        BitOutput = 0x0562,

        AdcReset = 0x0570,
        AdcScale = 0x0571,
        AdcRate = 0x0572,

        DacReset = 0x0575,
        DacScale = 0x0576,
        DacOutput = 0x0577,

        #endregion

        #region VarDef Commands

        /// <summary>
        /// Variable-definition codes run contiguously from 0x1000 to 0x1015.
        /// </summary>
        VUNK = 0x1000,      // Variable any Unknown type
        FREG = 0x1001,
        DREG = 0x1002,
        IREG = 0x1003,
        SREG = 0x1004,
        IMPORT = 0x1005,    // Import a global reg.
        TRACEON = 0x1006,
        TRACEOFF = 0x1007,
        BREAKPT = 0x1008,   // Set Break point.  Also incrments Seqnum.
        REGFLAGS = 0x1009,
        DESCRIPTION = 0x100a,
        ICONNAME = 0x100b,
        INSTRENUM = 0x100c, // Instrument type.
        FREGS = 0x100d,
        DREGS = 0x100e,
        IREGS = 0x100f,
        SREGS = 0x1010,
        PROCVAR = 0x1011,   // Variable proc name vaiable.
        FREGSR = 0x1012,
        DREGSR = 0x1013,
        IREGSR = 0x1014,
        SREGSR = 0x1015,
        #endregion VarDef Commands

        #region User Interface commands
        /// <summary>
        /// User-interface codes run contiguously from 0x1500 to 0x1512.
        /// </summary>
        BEGINFORM = 0x1500,
        ENDFORM = 0x1501,
        BEGINPANEL = 0x1502,
        ENDPANEL = 0x1503,
        FIELD = 0x1504,
        FIELDREF = 0x1505,
        RTNBUTTON = 0x1506,
        GOBUTTON = 0x1507,
        FORMLABEL = 0x1508,
        QUERYFORM = 0x1509,

        TABPANEL = 0x150a,
        ENDTABPANEL = 0x150b,
        TABPAGE = 0x150c,
        ENDTABPAGE = 0x150d,
        BEGINPROC = 0x150e,
        ENDPROC = 0x150f,
        BEGINPARAM = 0x1510,
        ENDPARAM = 0x1511,
        ABORTVECTOR = 0x1512,
        #endregion User Interface commands
                         
        // Used for parsing, doesn't generate output
        INVALID = 0xFFFE,
        /// <summary>
        /// UNK is 0xFFFF, the largest value that fits the 16 bits named in the enum summary.
        /// INVALID sits just below it.
        /// </summary>
        UNK = 0xFFFF
    };
}
