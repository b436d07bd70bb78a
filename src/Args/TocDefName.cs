using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using CalroVex.CommonComponents.General;

namespace CalroVex.ISLCode.Args
{
	/// <summary>
	/// This is an implementation enumeration that is defined in Name:Global.def.  The purpose of this enumeration is to provide a way to object reference to the list of object IDs from a .def file.  These objects are typically sequencer parameters and the associated argument values must fall with the valid ranges defined in the list files. Object IDs are also used to find properties from a DSP record.
	/// </summary>
	[GeneratedCode( "EnumerationGenerator" , "3.15.5839.27859" )]
	public enum TocDefName
	{
		Missing0 = 0,
		[Description( "Table of contents" )]
		TableOfContents = 1,
		[Description( "Sidecar" )]
		Sidecar = 2,
		[Description( "Structure Table" )]
		StructureTable = 3,
		[Description( "Data Identity" )]
		DataIdentity = 99,
		[Description( "Non Data" )]
		NotData = 100,
		[Description( "Dynamic Rate Data" )]
		DynRateData = 101,
		[Description( "Temp Data" )]
		TempData = 102,
		[Description( "Command Strain Data" )]
		CmdStrainData = 103,
		[Description( "Time Data" )]
		TimeData = 104,
		[Description( "Normalized Dynamic Strain Magnitude Data" )]
		NormDynStrnMagData = 105,
		[Description( "Normalized Dynamic Torque Magnitude Data" )]
		NormDynTqMagData = 106,
		[Description( "Dynamic Strain Phase Data" )]
		DynStrnPhaseData = 107,
		[Description( "Dynamic Torque Phase Data" )]
		DynTqPhaseData = 108,
		[Description( "Delta Length Data" )]
		DeltaLengthData = 109,
		[Description( "Static Tension Z Data" )]
		StaticTensionZData = 110,
		[Description( "Alpha Data" )]
		AlphaData = 111,
		[Description( "Xducer Selecter Data" )]
		XducerSelData = 112,
		[Description( "Steady Rate Data" )]
		OldStdyRateData = 113,
		[Description( "Normalized Normal Force Data" )]
		NormNormalForceData = 114,
		[Description( "Normalized Torque Data" )]
		NormTorqueData = 115,
		[Description( "Zone Number Data" )]
		ZoneNumberData = 116,
		[Description( "Motor Position Data" )]
		MotorPositionData = 117,
		[Description( "HV Voltage Data" )]
		HVVoltageData = 118,
		[Description( "HV Current Data" )]
		HVCurrentData = 119,
		[Description( "Torque Command Data" )]
		TorqueCommandData = 120,
		[Description( "RSR Position Data" )]
		RSRPositionData = 121,
		[Description( "Measured Time To Steady State Data" )]
		MeasTimeToSSData = 122,
		[Description( "Only Valid Data Only in Specific Zone TTG" )]
		FinalLogLogSlopeData = 123,
		_3rdHarmonicMagData = 124,
		[Description( "Gap position between last data point and new data point" )]
		SampleGapData = 125,
		[Description( "Normalized Normal Force Data" )]
		AnalogIn1Data = 126,
		AbsEncoderPositionData = 127,
		DielectricFrequencyData = 128,
		DielectricCapacitanceData = 129,
		DielectricDissipationFactorData = 130,
		[Description( "Polar Encoder Data from SR5 System" )]
		SR5EncoderPosnData = 131,
		[Description( "Polar RVDT A Data from SR5 System" )]
		SR5RvdtAData = 132,
		[Description( "Polar RVDT B Data from SR5 System" )]
		SR5RvdtBData = 133,
		[Description( "Polar Calibrated position in rad from SR5 System" )]
		SR5PositionData = 134,
		[Description( "Polar Command Torque from SR5 System" )]
		SR5CmdTorqueData = 135,
		[Description( "Polar Diff Torque from SR5 System" )]
		SR5TorqDiffData = 136,
		[Description( "Polar Avg Diff Torque from SR5 System" )]
		SR5TorqAvgDiffData = 137,
		[Description( "Data Bitflags" )]
		BitflagsData = 138,
		[Description( "Float Test Data" )]
		TestFloatData = 139,
		SteadyRateData = 140,
		[Description( "Temp BD 1 Channel A" )]
		TempBd1ChAData = 141,
		[Description( "Temp BD 1 Channel B" )]
		TempBd1ChBData = 142,
		[Description( "Temp BD 2 Channel A" )]
		TempBd2ChAData = 143,
		[Description( "Dynamic Strain Command Data" )]
		DynStrainCmdData = 144,
		[Description( "Dynamic Stress Command Data" )]
		DynStressCmdData = 145,
		[Description( "Dynamic Torque Magnitude" )]
		DynTorqueMagData = 146,
		[Description( "Dynamic Torque Phase" )]
		DynTorquePhaseData = 147,
		[Description( "Dynamic Strain Magnitude" )]
		DynStrainMagData = 148,
		[Description( "Dynamic Strain Phase" )]
		DynStrainPhaseData = 149,
		[Description( "Normalized Dynamic Strain Magnitude" )]
		DynTqStrnMagData = 150,
		[Description( "Normalized Dynamic Strain Phase" )]
		DynTqStrnPhaseData = 151,
		[Description( "Steady Rate CMD" )]
		StdyRateCmdData = 152,
		[Description( "Steady Stress CMD" )]
		StdyStressCmdData = 153,
		[Description( "Steady Torque Magnitude" )]
		StdyTorqueMagData = 154,
		[Description( "Transient Torque Magnitude" )]
		TransTorqueMagData = 155,
		[Description( "Transient Rate" )]
		TransRateData = 156,
		[Description( "Transient Strain Magnitude" )]
		TransStrainMagData = 157,
		[Description( "Encoder Sine Value" )]
		EncoderSineData = 158,
		[Description( "Encoder Cosine Value" )]
		EncoderCosineData = 159,
		[Description( "Bridge tick time" )]
		TickTimeData = 160,
		[Description( "Dynamic Torque2 Magnitude Data" )]
		DynTorque2MagData = 161,
		[Description( "Dynamic Torque2 Phase Data" )]
		DynTorque2PhaseData = 162,
		[Description( "Dynamic Strain2 Magnitude Data" )]
		DynStrain2MagData = 163,
		[Description( "Dynamic Strain2 Phase Data" )]
		DynStrain2PhaseData = 164,
		[Description( "Dynamic Torque3 Magnitude Data" )]
		DynTorque3MagData = 165,
		[Description( "Dynamic Torque3 Phase Data" )]
		DynTorque3PhaseData = 166,
		[Description( "Dynamic Strain3 Magnitude Data" )]
		DynStrain3MagData = 167,
		[Description( "Dynamic Strain3 Phase Data" )]
		DynStrain3PhaseData = 168,
		[Description( "Dynamic Torque4 Magnitude Data" )]
		DynTorque4MagData = 169,
		[Description( "Dynamic Torque4 Phase Data" )]
		DynTorque4PhaseData = 170,
		[Description( "Dynamic Strain4 Magnitude Data" )]
		DynStrain4MagData = 171,
		[Description( "Dynamic Strain4 Phase Data" )]
		DynStrain4PhaseData = 172,
		[Description( "Dynamic Torque5 Magnitude Data" )]
		DynTorque5MagData = 173,
		[Description( "Dynamic Torque5 Phase Data" )]
		DynTorque5PhaseData = 174,
		[Description( "Dynamic Strain5 Magnitude Data" )]
		DynStrain5MagData = 175,
		[Description( "Dynamic Strain5 Phase Data" )]
		DynStrain5PhaseData = 176,
		[Description( "Dynamic Torque6 Magnitude Data" )]
		DynTorque6MagData = 177,
		[Description( "Dynamic Torque6 Phase Data" )]
		DynTorque6PhaseData = 178,
		[Description( "Dynamic Strain6 Magnitude Data" )]
		DynStrain6MagData = 179,
		[Description( "Dynamic Strain6 Phase Data" )]
		DynStrain6PhaseData = 180,
		[Description( "Dynamic Torque7 Magnitude Data" )]
		DynTorque7MagData = 181,
		[Description( "Dynamic Torque7 Phase Data" )]
		DynTorque7PhaseData = 182,
		[Description( "Dynamic Strain7 Magnitude Data" )]
		DynStrain7MagData = 183,
		[Description( "Dynamic Strain7 Phase Data" )]
		DynStrain7PhaseData = 184,
		[Description( "Dynamic Torque8 Magnitude Data" )]
		DynTorque8MagData = 185,
		[Description( "Dynamic Torque8 Phase Data" )]
		DynTorque8PhaseData = 186,
		[Description( "Dynamic Strain8 Magnitude Data" )]
		DynStrain8MagData = 187,
		[Description( "Dynamic Strain8 Phase Data" )]
		DynStrain8PhaseData = 188,
		[Description( "Dynamic Torque9 Magnitude Data" )]
		DynTorque9MagData = 189,
		[Description( "Dynamic Torque9 Phase Data" )]
		DynTorque9PhaseData = 190,
		[Description( "Dynamic Strain9 Magnitude Data" )]
		DynStrain9MagData = 191,
		[Description( "Dynamic Strain9 Phase Data" )]
		DynStrain9PhaseData = 192,
		[Description( "Dummy Place Holder Just For Fun" )]
		Dummy = 193,
		[Description( "Dynamic Complex Modulus Magnitude Data" )]
		DynComplMagData = 194,
		[Description( "Dynamic Complex Modulus Phase Data" )]
		DynComplPhaseData = 195,
		[Description( "Dynamic Complex Modulus Magnitude 2 Data" )]
		DynComplMag2Data = 196,
		[Description( "Dynamic Complex Modulus Phase 2 Data" )]
		DynComplPhase2Data = 197,
		[Description( "Dynamic Complex Modulus Magnitude 3 Data" )]
		DynComplMag3Data = 198,
		[Description( "Dynamic Complex Modulus Phase 3 Data" )]
		DynComplPhase3Data = 199,
		[Description( "Dynamic Complex Modulus Magnitude 4 Data" )]
		DynComplMag4Data = 200,
		[Description( "Dynamic Complex Modulus Phase 4 Data" )]
		DynComplPhase4Data = 201,
		[Description( "Dynamic Complex Modulus Magnitude 5 Data" )]
		DynComplMag5Data = 202,
		[Description( "Dynamic Complex Modulus Phase 5 Data" )]
		DynComplPhase5Data = 203,
		[Description( "Dynamic Complex Modulus Magnitude 6 Data" )]
		DynComplMag6Data = 204,
		[Description( "Dynamic Complex Modulus Phase 6 Data" )]
		DynComplPhase6Data = 205,
		[Description( "Dynamic Complex Modulus Magnitude 7 Data" )]
		DynComplMag7Data = 206,
		[Description( "Dynamic Complex Modulus Phase 7 Data" )]
		DynComplPhase7Data = 207,
		[Description( "Dynamic Complex Modulus Magnitude 8 Data" )]
		DynComplMag8Data = 208,
		[Description( "Dynamic Complex Modulus Phase 8 Data" )]
		DynComplPhase8Data = 209,
		[Description( "Dynamic Complex Modulus Magnitude 9 Data" )]
		DynComplMag9Data = 210,
		[Description( "Dynamic Complex Modulus Phase 9 Data" )]
		DynComplPhase9Data = 211,
		[Description( "Calculated Phase Modulus KS/KT" )]
		PhaseKsKt = 212,
		[Description( "Calculated Modulus KS/KT" )]
		ModulusKsKt = 213,
		[Description( "Calculated Viscosity KS/KT" )]
		ViscosityKsKt = 214,
		[Description( "Torque Wave Data" )]
		TorqWaveData = 215,
		[Description( "Strain Wave Data" )]
		StrnWaveData = 216,
		[Description( "Normal Wave Data" )]
		NormWaveData = 217,
		[Description( "Transient Complex Modulus Data" )]
		TransComplData = 218,
		[Description( "Zone Options Data" )]
		ZoneOptionsData = 219,
		[Description( "Steady State Normal Force Data" )]
		StdyNormalForce = 220,
		[Description( "Transient Normal Force Data" )]
		TransNormalForce = 221,
		[Description( "Primary Normal Force Data" )]
		DynNormalForce = 222,
		[Description( "Scaled Torque Wave Data" )]
		ScaleTorqWaveData = 223,
		[Description( "Scaled Strain Wave Data" )]
		ScaleStrnWaveData = 224,
		[Description( "Scaled Normal Wave Data" )]
		ScaleNormWaveData = 225,
		[Description( "Dynamic Torque10 Magnitude Data" )]
		DynTorque10MagData = 226,
		[Description( "Dynamic Torque10 Phase Data" )]
		DynTorque10PhaseData = 227,
		[Description( "Dynamic Strain10 Magnitude Data" )]
		DynStrain10MagData = 228,
		[Description( "Dynamic Strain10 Phase Data" )]
		DynStrain10PhaseData = 229,
		[Description( "Dynamic Complex Modulus Magnitude 10 Data" )]
		DynComplMag10Data = 230,
		[Description( "Dynamic Complex Modulus Phase 10 Data" )]
		DynComplPhase10Data = 231,
		[Description( "Dynamic Torque16 Magnitude Data" )]
		DynTorque16MagData = 232,
		[Description( "Dynamic Torque16 Phase Data" )]
		DynTorque16PhaseData = 233,
		[Description( "Dynamic Strain16 Magnitude Data" )]
		DynStrain16MagData = 234,
		[Description( "Dynamic Strain16 Phase Data" )]
		DynStrain16PhaseData = 235,
		[Description( "Dynamic Complex Modulus Magnitude 16 Data" )]
		DynComplMag16Data = 236,
		[Description( "Dynamic Complex Modulus Phase 16 Data" )]
		DynComplPhase16Data = 237,
		[Description( "Dynamic Torque32 Magnitude Data" )]
		DynTorque32MagData = 238,
		[Description( "Dynamic Torque32 Phase Data" )]
		DynTorque32PhaseData = 239,
		[Description( "Dynamic Strain32 Magnitude Data" )]
		DynStrain32MagData = 240,
		[Description( "Dynamic Strain32 Phase Data" )]
		DynStrain32PhaseData = 241,
		[Description( "Dynamic Complex Modulus Magnitude 32 Data" )]
		DynComplMag32Data = 242,
		[Description( "Dynamic Complex Modulus Phase 32 Data" )]
		DynComplPhase32Data = 243,
		[Description( "Dynamic Torque64 Magnitude Data" )]
		DynTorque64MagData = 244,
		[Description( "Dynamic Torque64 Phase Data" )]
		DynTorque64PhaseData = 245,
		[Description( "Dynamic Strain64 Magnitude Data" )]
		DynStrain64MagData = 246,
		[Description( "Dynamic Strain64 Phase Data" )]
		DynStrain64PhaseData = 247,
		[Description( "Dynamic Complex Modulus Magnitude 64 Data" )]
		DynComplMag64Data = 248,
		[Description( "Dynamic Complex Modulus Phase 64 Data" )]
		DynComplPhase64Data = 249,
		[Description( "Dynamic Torque100 Magnitude Data" )]
		DynTorque100MagData = 250,
		[Description( "Dynamic Torque100 Phase Data" )]
		DynTorque100PhaseData = 251,
		[Description( "Dynamic Strain100 Magnitude Data" )]
		DynStrain100MagData = 252,
		[Description( "Dynamic Strain100 Phase Data" )]
		DynStrain100PhaseData = 253,
		[Description( "Dynamic Complex Modulus Magnitude 100 Data" )]
		DynComplMag100Data = 254,
		[Description( "Dynamic Complex Modulus Phase 100 Data" )]
		DynComplPhase100Data = 255,
		[Description( "Dynamic Torque128 Magnitude Data" )]
		DynTorque128MagData = 256,
		[Description( "Dynamic Torque128 Phase Data" )]
		DynTorque128PhaseData = 257,
		[Description( "Dynamic Strain128 Magnitude Data" )]
		DynStrain128MagData = 258,
		[Description( "Dynamic Strain128 Phase Data" )]
		DynStrain128PhaseData = 259,
		[Description( "Dynamic Complex Modulus Magnitude 128 Data" )]
		DynComplMag128Data = 260,
		[Description( "Dynamic Complex Modulus Phase 128 Data" )]
		DynComplPhase128Data = 261,
		[Description( "Dynamic Normal Force Magnitude Data" )]
		DynNormalMagData = 262,
		[Description( "Dynamic Normal Force Phase Data" )]
		DynNormalPhaseData = 263,
		[Description( "Dynamic Torque256 Magnitude Data" )]
		DynTorque256MagData = 264,
		[Description( "Dynamic Torque256 Phase Data" )]
		DynTorque256PhaseData = 265,
		[Description( "Dynamic Strain256 Magnitude Data" )]
		DynStrain256MagData = 266,
		[Description( "Dynamic Strain256 Phase Data" )]
		DynStrain256PhaseData = 267,
		[Description( "Dynamic Complex Modulus Magnitude 256 Data" )]
		DynComplMag256Data = 268,
		[Description( "Dynamic Complex Modulus Phase 256 Data" )]
		DynComplPhase256Data = 269,
		[Description( "Dynamic Force Magnitude Data" )]
		DynForceMagData = 270,
		[Description( "Dynamic Force Phase Data" )]
		DynForcePhaseData = 271,
		[Description( "Dynamic Displacement Magnitude Data" )]
		DynDispMagData = 272,
		[Description( "Dynamic Displacement Phase Data" )]
		DynDispPhaseData = 273,
		[Description( "Dynamic Instrument Compliance Magnitude Data" )]
		DynRsaCplMagData = 274,
		[Description( "Dynamic Instrument Compliance Phase Data" )]
		DynRsaCplPhaseData = 275,
		[Description( "Dynamic Force2 Magnitude Data" )]
		DynForce2MagData = 276,
		[Description( "Dynamic Force2 Phase Data" )]
		DynForce2PhaseData = 277,
		[Description( "Dynamic Displacement2 Magnitude Data" )]
		DynDisp2MagData = 278,
		[Description( "Dynamic Displacement2 Phase Data" )]
		DynDisp2PhaseData = 279,
		[Description( "Dynamic Instrument Compliance 2 Magnitude Data" )]
		DynRsaCpl2MagData = 280,
		[Description( "Dynamic Instrument Compliance 2 Phase Data" )]
		DynRsaCpl2PhaseData = 281,
		[Description( "Dynamic Force3 Magnitude Data" )]
		DynForce3MagData = 282,
		[Description( "Dynamic Force3 Phase Data" )]
		DynForce3PhaseData = 283,
		[Description( "Dynamic Displacement3 Magnitude Data" )]
		DynDisp3MagData = 284,
		[Description( "Dynamic Displacement3 Phase Data" )]
		DynDisp3PhaseData = 285,
		[Description( "Dynamic Instrument Compliance 3 Magnitude Data" )]
		DynRsaCpl3MagData = 286,
		[Description( "Dynamic Instrument Compliance 3 Phase Data" )]
		DynRsaCpl3PhaseData = 287,
		[Description( "Dynamic Force4 Magnitude Data" )]
		DynForce4MagData = 288,
		[Description( "Dynamic Force4 Phase Data" )]
		DynForce4PhaseData = 289,
		[Description( "Dynamic Displacement4 Magnitude Data" )]
		DynDisp4MagData = 290,
		[Description( "Dynamic Displacement4 Phase Data" )]
		DynDisp4PhaseData = 291,
		[Description( "Dynamic Instrument Compliance 4 Magnitude Data" )]
		DynRsaCpl4MagData = 292,
		[Description( "Dynamic Instrument Compliance 4 Phase Data" )]
		DynRsaCpl4PhaseData = 293,
		[Description( "Dynamic Force5 Magnitude Data" )]
		DynForce5MagData = 294,
		[Description( "Dynamic Force5 Phase Data" )]
		DynForce5PhaseData = 295,
		[Description( "Dynamic Displacement5 Magnitude Data" )]
		DynDisp5MagData = 296,
		[Description( "Dynamic Displacement5 Phase Data" )]
		DynDisp5PhaseData = 297,
		[Description( "Dynamic Instrument Compliance 5 Magnitude Data" )]
		DynRsaCpl5MagData = 298,
		[Description( "Dynamic Instrument Compliance 5 Phase Data" )]
		DynRsaCpl5PhaseData = 299,
		[Description( "Dynamic Force6 Magnitude Data" )]
		DynForce6MagData = 300,
		[Description( "Dynamic Force6 Phase Data" )]
		DynForce6PhaseData = 301,
		[Description( "Dynamic Displacement6 Magnitude Data" )]
		DynDisp6MagData = 302,
		[Description( "Dynamic Displacement6 Phase Data" )]
		DynDisp6PhaseData = 303,
		[Description( "Dynamic Instrument Compliance 6 Magnitude Data" )]
		DynRsaCpl6MagData = 304,
		[Description( "Dynamic Instrument Compliance 6 Phase Data" )]
		DynRsaCpl6PhaseData = 305,
		[Description( "Dynamic Force7 Magnitude Data" )]
		DynForce7MagData = 306,
		[Description( "Dynamic Force7 Phase Data" )]
		DynForce7PhaseData = 307,
		[Description( "Dynamic Displacement7 Magnitude Data" )]
		DynDisp7MagData = 308,
		[Description( "Dynamic Displacement7 Phase Data" )]
		DynDisp7PhaseData = 309,
		[Description( "Dynamic Instrument Compliance 7 Magnitude Data" )]
		DynRsaCpl7MagData = 310,
		[Description( "Dynamic Instrument Compliance 7 Phase Data" )]
		DynRsaCpl7PhaseData = 311,
		[Description( "Dynamic Force8 Magnitude Data" )]
		DynForce8MagData = 312,
		[Description( "Dynamic Force8 Phase Data" )]
		DynForce8PhaseData = 313,
		[Description( "Dynamic Displacement8 Magnitude Data" )]
		DynDisp8MagData = 314,
		[Description( "Dynamic Displacement8 Phase Data" )]
		DynDisp8PhaseData = 315,
		[Description( "Dynamic Instrument Compliance 8 Magnitude Data" )]
		DynRsaCpl8MagData = 316,
		[Description( "Dynamic Instrument Compliance 8 Phase Data" )]
		DynRsaCpl8PhaseData = 317,
		[Description( "Dynamic Force9 Magnitude Data" )]
		DynForce9MagData = 318,
		[Description( "Dynamic Force9 Phase Data" )]
		DynForce9PhaseData = 319,
		[Description( "Dynamic Displacement9 Magnitude Data" )]
		DynDisp9MagData = 320,
		[Description( "Dynamic Displacement9 Phase Data" )]
		DynDisp9PhaseData = 321,
		[Description( "Dynamic Instrument Compliance 9 Magnitude Data" )]
		DynRsaCpl9MagData = 322,
		[Description( "Dynamic Instrument Compliance 9 Phase Data" )]
		DynRsaCpl9PhaseData = 323,
		[Description( "Dynamic Force10 Magnitude Data" )]
		DynForce10MagData = 324,
		[Description( "Dynamic Force10 Phase Data" )]
		DynForce10PhaseData = 325,
		[Description( "Dynamic Displacement10 Magnitude Data" )]
		DynDisp10MagData = 326,
		[Description( "Dynamic Displacement10 Phase Data" )]
		DynDisp10PhaseData = 327,
		[Description( "Dynamic Instrument Compliance Magnitude 10 Data" )]
		DynRsaCplMag10Data = 328,
		[Description( "Dynamic Instrument Compliance Phase 10 Data" )]
		DynRsaCplPhase10Data = 329,
		[Description( "Dynamic Force16 Magnitude Data" )]
		DynForce16MagData = 330,
		[Description( "Dynamic Force16 Phase Data" )]
		DynForce16PhaseData = 331,
		[Description( "Dynamic Displacement16 Magnitude Data" )]
		DynDisp16MagData = 332,
		[Description( "Dynamic Displacement16 Phase Data" )]
		DynDisp16PhaseData = 333,
		[Description( "Dynamic Instrument Compliance Magnitude 16 Data" )]
		DynRsaCplMag16Data = 334,
		[Description( "Dynamic Instrument Compliance Phase 16 Data" )]
		DynRsaCplPhase16Data = 335,
		[Description( "Dynamic Force32 Magnitude Data" )]
		DynForce32MagData = 336,
		[Description( "Dynamic Force32 Phase Data" )]
		DynForce32PhaseData = 337,
		[Description( "Dynamic Displacement32 Magnitude Data" )]
		DynDisp32MagData = 338,
		[Description( "Dynamic Displacement32 Phase Data" )]
		DynDisp32PhaseData = 339,
		[Description( "Dynamic Instrument Compliance Magnitude 32 Data" )]
		DynRsaCplMag32Data = 340,
		[Description( "Dynamic Instrument Compliance Phase 32 Data" )]
		DynRsaCplPhase32Data = 341,
		[Description( "Dynamic Force64 Magnitude Data" )]
		DynForce64MagData = 342,
		[Description( "Dynamic Force64 Phase Data" )]
		DynForce64PhaseData = 343,
		[Description( "Dynamic Displacement64 Magnitude Data" )]
		DynDisp64MagData = 344,
		[Description( "Dynamic Displacement64 Phase Data" )]
		DynDisp64PhaseData = 345,
		[Description( "Dynamic Instrument Compliance Magnitude 64 Data" )]
		DynRsaCplMag64Data = 346,
		[Description( "Dynamic Instrument Compliance Phase 64 Data" )]
		DynRsaCplPhase64Data = 347,
		[Description( "Dynamic Force100 Magnitude Data" )]
		DynForce100MagData = 348,
		[Description( "Dynamic Force100 Phase Data" )]
		DynForce100PhaseData = 349,
		[Description( "Dynamic Displacement100 Magnitude Data" )]
		DynDisp100MagData = 350,
		[Description( "Dynamic Displacement100 Phase Data" )]
		DynDisp100PhaseData = 351,
		[Description( "Dynamic Instrument Compliance Magnitude 100 Data" )]
		DynRsaCplMag100Data = 352,
		[Description( "Dynamic Instrument Compliance Phase 100 Data" )]
		DynRsaCplPhase100Data = 353,
		[Description( "Dynamic Force128 Magnitude Data" )]
		DynForce128MagData = 354,
		[Description( "Dynamic Force128 Phase Data" )]
		DynForce128PhaseData = 355,
		[Description( "Dynamic Displacement128 Magnitude Data" )]
		DynDisp128MagData = 356,
		[Description( "Dynamic Displacement128 Phase Data" )]
		DynDisp128PhaseData = 357,
		[Description( "Dynamic Instrument Compliance Magnitude 128 Data" )]
		DynRsaCplMag128Data = 358,
		[Description( "Dynamic Instrument Compliance Phase 128 Data" )]
		DynRsaCplPhase128Data = 359,
		[Description( "Dynamic Force256 Magnitude Data" )]
		DynForce256MagData = 360,
		[Description( "Dynamic Force256 Phase Data" )]
		DynForce256PhaseData = 361,
		[Description( "Dynamic Displacement256 Magnitude Data" )]
		DynDisp256MagData = 362,
		[Description( "Dynamic Displacement256 Phase Data" )]
		DynDisp256PhaseData = 363,
		[Description( "Dynamic Instrument Compliance Magnitude 256 Data" )]
		DynRsaCplMag256Data = 364,
		[Description( "Dynamic Instrument Compliance Phase 256 Data" )]
		DynRsaCplPhase256Data = 365,
		[Description( "Force Wave Data" )]
		ForceWaveData = 366,
		[Description( "Displacement Wave Data" )]
		DispWaveData = 367,
		[Description( "Scaled Force Wave Data" )]
		ScaleForceWaveData = 368,
		[Description( "Scaled Displacement Wave Data" )]
		ScaleDispWaveData = 369,
		[Description( "Stationary Displacement Rate CMD" )]
		StdyDispRateCmdData = 370,
		[Description( "Steady Displacement Rate Magnitude" )]
		StdyDispRateData = 371,
		[Description( "Steady State Force Command Data" )]
		StdyForceCmdData = 372,
		[Description( "Steady State Force Magnitude" )]
		StdyForceMagData = 373,
		[Description( "Transient Force Magnitude Data" )]
		TransForceMagData = 374,
		[Description( "Transient Displacement Rate" )]
		TransDispRateData = 375,
		[Description( "Transient Displacement Magnitude" )]
		TransDispMagData = 376,
		[Description( "Transient Instrument Compliance Magnitude Data" )]
		TransRsaCplData = 377,
		[Description( "Dynamic Displacement Strain Command Data" )]
		DynDispStrainCmdData = 378,
		[Description( "Dynamic Displacement Stress Command Data" )]
		DynDispStressCmdData = 379,
		[Description( "RSA Motor Position Data" )]
		RsaMotorPosData = 380,
		[Description( "RSA Motor Force Magnitude Data" )]
		RsaMotorForceMag = 381,
		[Description( "RSA Motor Force Phase Data" )]
		RsaMotorForcePhase = 382,
		[Description( "ADC 1 Data running on DSP" )]
		Adc1Data = 383,
		[Description( "ADC 2 Data running on DSP" )]
		Adc2Data = 384,
		[Description( "Transient Motor Torque Magnitude" )]
		TransMotTorqMagData = 385,
		[Description( "Data Bitflags 2" )]
		Bitflags2Data = 386,
		[Description( "OSP Dynamic Displacement Magnitude Data" )]
		OspDynDispMagData = 387,
		[Description( "OSP Dynamic Displacement Phase Data" )]
		OspDynDispPhaseData = 388,
		[Description( "OSP Dynamic Force Magnitude Data" )]
		OspDynForceMagData = 389,
		[Description( "OSP Dynamic Force Phase Data" )]
		OspDynForcePhaseData = 390,
		[Description( "OSP Raw Force Magnitude Data" )]
		OspRawForceMagData = 391,
		[Description( "OSP Raw Force Phase Data" )]
		OspRawForcePhaseData = 392,
		[Description( "OSP Strain Freq Cmd" )]
		OspFreqCmdData = 393,
		[Description( "OSP Strain Cmd" )]
		OspStrnCmdData = 394,
		[Description( "OSP Strain Phase Cmd" )]
		OspStrnPhaseCmdData = 395,
		[Description( "OSP Transient Displacement Magnitude Data" )]
		OspTransDispMagData = 396,
		[Description( "Normalized Strain Wave Data" )]
		NormStrnWaveData = 397,
		[Description( "Scaled Normalized Strain Wave Data" )]
		ScaleNormStrnWaveData = 398,
		[Description( "OSP Steady State Data" )]
		OspStdyRateData = 399,
		[Description( "Pseudo tables" )]
		PseudoTable = 499,
		[Description( "Acknowledge" )]
		Acknowledge = 500,
		[Description( "Not acknowledge" )]
		NotAcknowledge = 501,
		[Description( "Login" )]
		LoginRequest = 502,
		[Description( "Connect accepted" )]
		ConnectGranted = 503,
		[Description( "Connect declined" )]
		ConnectDeclined = 504,
		[Description( "Request control" )]
		TakeControl = 505,
		[Description( "Logout" )]
		LogoutRequest = 506,
		[Description( "Data request" )]
		DataRequest = 507,
		[Description( "Control acknowledge" )]
		ControlAcknowledge = 508,
		[Description( "Control declined" )]
		ControlDecline = 509,
		[Description( "Subscribe" )]
		Subscribe = 510,
		[Description( "Un-subscribe" )]
		UnSubscribe = 511,
		[Description( "Nop/Keep alive message" )]
		NopMsg = 512,
		[Description( "Place Holder" )]
		LastCommand = 699,
		[Description( "TOC object ID" )]
		TocObjId = 1000,
		[Description( "Version major" )]
		TocVerHi = 1001,
		[Description( "Version minor" )]
		TocVerLo = 1002,
		TocCast = 1003,
		TocTransport = 1004,
		[Description( "Lock Object ID" )]
		TocLockId = 1005,
		TocFlags = 1006,
		TocOfst = 1007,
		TocSize = 1008,
		TocQty = 1009,
		TocParentIx = 1010,
		TocStructIx = 1011,
		TocSpare = 1012,
		SideObjStat = 1020,
		SideTxStat = 1021,
		SideSubscribe = 1022,
		SideRxRequest = 1023,
		SideRxTime = 1024,
		SideRxTrigger = 1025,
		SideRxMutex = 1026,
		SideTxRequest = 1027,
		SideTxTime = 1028,
		SideTxTrigger = 1029,
		SideTxMutex = 1030,
		[Description( "Struct object ID" )]
		StructObjId = 1040,
		[Description( "Struct object index" )]
		StructObjIx = 1041,
		CommandTable = 1200,
		OpcodeTable = 1201,
		RegisterTable = 1202,
		NetworkTable = 1203,
		Sequencer1Table = 1204,
		Sequencer2Table = 1205,
		InfoTable = 1206,
		StatTable = 1208,
		TempTable = 1209,
		GapTable = 1210,
		MotorTable = 1211,
		AcqTable = 1212,
		MotWaveTable = 1213,
		TempWaveTable = 1214,
		TraceTable = 1215,
		EncoderTable = 1216,
		CanTable = 1217,
		FileTable = 1218,
		SystemParams = 1219,
		ZoneTable = 1220,
		DataTable = 1221,
		EventTable = 1222,
		CodeTable = 1223,
		OptionTable = 1224,
		ScalarTable = 1225,
		TempCorrControl = 1499,
		TempCorrInfoTbl01a = 1500,
		TempCorrMeasTbl01a = 1501,
		TempCorrOfstTbl01a = 1502,
		TempCorrInfoTbl02a = 1503,
		TempCorrMeasTbl02a = 1504,
		TempCorrOfstTbl02a = 1505,
		TempCorrInfoTbl03a = 1506,
		TempCorrMeasTbl03a = 1507,
		TempCorrOfstTbl03a = 1508,
		TempCorrInfoTbl04a = 1509,
		TempCorrMeasTbl04a = 1510,
		TempCorrOfstTbl04a = 1511,
		TempCorrInfoTbl05a = 1512,
		TempCorrMeasTbl05a = 1513,
		TempCorrOfstTbl05a = 1514,
		TempCorrInfoTbl06a = 1515,
		TempCorrMeasTbl06a = 1516,
		TempCorrOfstTbl06a = 1517,
		TempCorrInfoTbl07a = 1518,
		TempCorrMeasTbl07a = 1519,
		TempCorrOfstTbl07a = 1520,
		TempCorrInfoTbl08a = 1521,
		TempCorrMeasTbl08a = 1522,
		TempCorrOfstTbl08a = 1523,
		TempCorrInfoTbl09a = 1524,
		TempCorrMeasTbl09a = 1525,
		TempCorrOfstTbl09a = 1526,
		TempCorrInfoTbl10a = 1527,
		TempCorrMeasTbl10a = 1528,
		TempCorrOfstTbl10a = 1529,
		TempCorrInfoTbl11a = 1530,
		TempCorrMeasTbl11a = 1531,
		TempCorrOfstTbl11a = 1532,
		TempCorrInfoTbl12a = 1533,
		TempCorrMeasTbl12a = 1534,
		TempCorrOfstTbl12a = 1535,
		TempCorrInfoTbl13a = 1536,
		TempCorrMeasTbl13a = 1537,
		TempCorrOfstTbl13a = 1538,
		TempCorrInfoTbl14a = 1539,
		TempCorrMeasTbl14a = 1540,
		TempCorrOfstTbl14a = 1541,
		TempCorrInfoTbl15a = 1542,
		TempCorrMeasTbl15a = 1543,
		TempCorrOfstTbl15a = 1544,
		TempCorrInfoTbl01b = 1600,
		TempCorrMeasTbl01b = 1601,
		TempCorrOfstTbl01b = 1602,
		TempCorrInfoTbl02b = 1603,
		TempCorrMeasTbl02b = 1604,
		TempCorrOfstTbl02b = 1605,
		TempCorrInfoTbl03b = 1606,
		TempCorrMeasTbl03b = 1607,
		TempCorrOfstTbl03b = 1608,
		TempCorrInfoTbl04b = 1609,
		TempCorrMeasTbl04b = 1610,
		TempCorrOfstTbl04b = 1611,
		TempCorrInfoTbl05b = 1612,
		TempCorrMeasTbl05b = 1613,
		TempCorrOfstTbl05b = 1614,
		TempCorrInfoTbl06b = 1615,
		TempCorrMeasTbl06b = 1616,
		TempCorrOfstTbl06b = 1617,
		TempCorrInfoTbl07b = 1618,
		TempCorrMeasTbl07b = 1619,
		TempCorrOfstTbl07b = 1620,
		TempCorrInfoTbl08b = 1621,
		TempCorrMeasTbl08b = 1622,
		TempCorrOfstTbl08b = 1623,
		TempCorrInfoTbl09b = 1624,
		TempCorrMeasTbl09b = 1625,
		TempCorrOfstTbl09b = 1626,
		TempCorrInfoTbl10b = 1627,
		TempCorrMeasTbl10b = 1628,
		TempCorrOfstTbl10b = 1629,
		TempCorrInfoTbl11b = 1630,
		TempCorrMeasTbl11b = 1631,
		TempCorrOfstTbl11b = 1632,
		TempCorrInfoTbl12b = 1633,
		TempCorrMeasTbl12b = 1634,
		TempCorrOfstTbl12b = 1635,
		TempCorrInfoTbl13b = 1636,
		TempCorrMeasTbl13b = 1637,
		TempCorrOfstTbl13b = 1638,
		TempCorrInfoTbl14b = 1639,
		TempCorrMeasTbl14b = 1640,
		TempCorrOfstTbl14b = 1641,
		TempCorrInfoTbl15b = 1642,
		TempCorrMeasTbl15b = 1643,
		TempCorrOfstTbl15b = 1644,
		TempCorrInfoTbl01c = 1700,
		TempCorrMeasTbl01c = 1701,
		TempCorrOfstTbl01c = 1702,
		TempCorrInfoTbl02c = 1703,
		TempCorrMeasTbl02c = 1704,
		TempCorrOfstTbl02c = 1705,
		TempCorrInfoTbl03c = 1706,
		TempCorrMeasTbl03c = 1707,
		TempCorrOfstTbl03c = 1708,
		TempCorrInfoTbl04c = 1709,
		TempCorrMeasTbl04c = 1710,
		TempCorrOfstTbl04c = 1711,
		TempCorrInfoTbl05c = 1712,
		TempCorrMeasTbl05c = 1713,
		TempCorrOfstTbl05c = 1714,
		TempCorrInfoTbl06c = 1715,
		TempCorrMeasTbl06c = 1716,
		TempCorrOfstTbl06c = 1717,
		TempCorrInfoTbl07c = 1718,
		TempCorrMeasTbl07c = 1719,
		TempCorrOfstTbl07c = 1720,
		TempCorrInfoTbl08c = 1721,
		TempCorrMeasTbl08c = 1722,
		TempCorrOfstTbl08c = 1723,
		TempCorrInfoTbl09c = 1724,
		TempCorrMeasTbl09c = 1725,
		TempCorrOfstTbl09c = 1726,
		TempCorrInfoTbl10c = 1727,
		TempCorrMeasTbl10c = 1728,
		TempCorrOfstTbl10c = 1729,
		TempCorrInfoTbl11c = 1730,
		TempCorrMeasTbl11c = 1731,
		TempCorrOfstTbl11c = 1732,
		TempCorrInfoTbl12c = 1733,
		TempCorrMeasTbl12c = 1734,
		TempCorrOfstTbl12c = 1735,
		TempCorrInfoTbl13c = 1736,
		TempCorrMeasTbl13c = 1737,
		TempCorrOfstTbl13c = 1738,
		TempCorrInfoTbl14c = 1739,
		TempCorrMeasTbl14c = 1740,
		TempCorrOfstTbl14c = 1741,
		TempCorrInfoTbl15c = 1742,
		TempCorrMeasTbl15c = 1743,
		TempCorrOfstTbl15c = 1744,
		TempCorrInfoTbl01d = 1800,
		TempCorrMeasTbl01d = 1801,
		TempCorrOfstTbl01d = 1802,
		TempCorrInfoTbl02d = 1803,
		TempCorrMeasTbl02d = 1804,
		TempCorrOfstTbl02d = 1805,
		TempCorrInfoTbl03d = 1806,
		TempCorrMeasTbl03d = 1807,
		TempCorrOfstTbl03d = 1808,
		TempCorrInfoTbl04d = 1809,
		TempCorrMeasTbl04d = 1810,
		TempCorrOfstTbl04d = 1811,
		TempCorrInfoTbl05d = 1812,
		TempCorrMeasTbl05d = 1813,
		TempCorrOfstTbl05d = 1814,
		TempCorrInfoTbl06d = 1815,
		TempCorrMeasTbl06d = 1816,
		TempCorrOfstTbl06d = 1817,
		TempCorrInfoTbl07d = 1818,
		TempCorrMeasTbl07d = 1819,
		TempCorrOfstTbl07d = 1820,
		TempCorrInfoTbl08d = 1821,
		TempCorrMeasTbl08d = 1822,
		TempCorrOfstTbl08d = 1823,
		TempCorrInfoTbl09d = 1824,
		TempCorrMeasTbl09d = 1825,
		TempCorrOfstTbl09d = 1826,
		TempCorrInfoTbl10d = 1827,
		TempCorrMeasTbl10d = 1828,
		TempCorrOfstTbl10d = 1829,
		TempCorrInfoTbl11d = 1830,
		TempCorrMeasTbl11d = 1831,
		TempCorrOfstTbl11d = 1832,
		TempCorrInfoTbl12d = 1833,
		TempCorrMeasTbl12d = 1834,
		TempCorrOfstTbl12d = 1835,
		TempCorrInfoTbl13d = 1836,
		TempCorrMeasTbl13d = 1837,
		TempCorrOfstTbl13d = 1838,
		TempCorrInfoTbl14d = 1839,
		TempCorrMeasTbl14d = 1840,
		TempCorrOfstTbl14d = 1841,
		TempCorrInfoTbl15d = 1842,
		TempCorrMeasTbl15d = 1843,
		TempCorrOfstTbl15d = 1844,
		LocalCmdHead = 2005,
		LocalCmdTail = 2006,
		LocalCmdCount = 2007,
		LocalCmdFifo = 2010,
		LocalCmdRecord = 2020,
		RemoteCmdHead = 2035,
		RemoteCmdTail = 2036,
		RemoteCmdCount = 2037,
		RemoteCmdFifo = 2040,
		RemoteCmdRecord = 2050,
		OpSeqNum = 2100,
		Opcode = 2101,
		OpFlags = 2102,
		OpHdrVer = 2103,
		Operand = 2104,
		RegSeqNum = 2200,
		RegType = 2201,
		RegFlags = 2202,
		RegHdrVer = 2203,
		RegData = 2204,
		[Description( "Packets ignored due to protocol spam" )]
		ErrorsRxSpam = 2310,
		[Description( "Packets ignored due to unknown user id" )]
		ErrorsRxUserId = 2311,
		[Description( "Packets ignored due to wrong ip address" )]
		ErrorsRxAddr = 2312,
		[Description( "Packets ignored due to protocol fifo overrun" )]
		ErrorsRxFifo = 2313,
		[Description( "Packets ignored due to incorrect packet size" )]
		ErrorsRxSize = 2314,
		[Description( "Packets ignored due to bad checksum" )]
		ErrorsRxChksum = 2315,
		[Description( "Transmit buffer failures" )]
		ErrorsTxOutbound = 2316,
		[Description( "Transmit socket failures" )]
		ErrorsTxSocket = 2317,
		[Description( "Protocol received packets unknown" )]
		CountRxDiscard = 2318,
		[Description( "Packet retries for NAK responses" )]
		CountSentNAK = 2319,
		[Description( "Packet retries for ACK timeout errors" )]
		CountSentACK = 2320,
		[Description( "Protocol client decline messages sent or received" )]
		CountRxDecline = 2321,
		[Description( "Protocol client connection messages sent or received" )]
		CountRxConnect = 2322,
		[Description( "Protocol errors for specific apps" )]
		ErrorsByUser = 2325,
		[Description( "Protocol byte count for bytes sent from DSP" )]
		SentBytes = 2326,
		[Description( "Protocol byte counter for bytes received by DSP" )]
		RecvBytes = 2327,
		[Description( "Total NAK responses received from DSP" )]
		CountRecvNAK = 2328,
		[Description( "Total ACK responses received from DSP" )]
		CountRecvACK = 2329,
		[Description( "Splinter packet message counter, MUST BE equal to client message counter." )]
		CountSplQty = 2330,
		[Description( "Total milliseconds waiting for ACK responses" )]
		TimeToAck = 2331,
		[Description( "Total packet timeouts of all types" )]
		CountTimeouts = 2332,
		[Description( "Total packets put into the app layer for processing" )]
		SentPackets = 2333,
		[Description( "Enable/disable static IP address (dynamic default behavior)" )]
		NetStaticEnable = 2350,
		[Description( "Static IP address" )]
		NetStaticAddr = 2351,
		[Description( "Static IP address subnet mask" )]
		NetSubnetMask = 2352,
		[Description( "Static IP address default gateway" )]
		NetDefGateway = 2353,
		[Description( "Network behavior options" )]
		NetOptions = 2355,
		[Description( "User identification bytes received from client machine" )]
		NetUserId0 = 2360,
		NetUserId1 = 2361,
		NetUserId2 = 2362,
		NetUserId3 = 2363,
		NetUserId4 = 2364,
		NetUserId5 = 2365,
		NetUserId6 = 2366,
		NetUserId7 = 2367,
		[Description( "HTTP receive status" )]
		NetHttpStatus = 2390,
		[Description( "FTP receive status" )]
		NetFtpStatus = 2395,
		[Description( "Toggle FTP service (dynamic default behavior)" )]
		NetFtpOnOff = 2396,
		Seq1Status = 2400,
		Seq1Options = 2401,
		Seq1ProgCntr = 2402,
		Seq1Zone = 2403,
		Seq1Time = 2404,
		Seq1ExecOp = 2405,
		Seq1ExecPc = 2406,
		Seq1Cmd = 2407,
		Seq1ReturnCode = 2408,
		Seq1Version = 2409,
		Seq1StartTime = 2410,
		Seq1CriticalFlags = 2411,
		Seq1Semaphore = 2412,
		Seq1IntStat = 2413,
		Seq1FltStat = 2414,
		Seq1IntTest = 2415,
		Seq1FltTest = 2416,
		Seq1StepIndex = 2417,
		Seq1StepVector = 2418,
		Seq1ManIntTest = 2419,
		Seq1ManFltTest = 2420,
		Seq1DmaStart = 2430,
		Seq1DmaState = 2431,
		Seq1DmaErrors = 2432,
		Seq1StackStart = 2450,
		Seq1StackBase = 2451,
		Seq1StackFrame = 2452,
		Seq1StackEnd = 2453,
		Seq1TLibMaxAddr = 2490,
		Seq1TLibMinAddr = 2491,
		Seq1TLibPreload = 2492,
		Seq2Status = 2500,
		Seq2Options = 2501,
		Seq2ProgCntr = 2502,
		Seq2Zone = 2503,
		Seq2Time = 2504,
		Seq2ExecOp = 2505,
		Seq2ExecPc = 2506,
		Seq2Cmd = 2507,
		Seq2ReturnCode = 2508,
		Seq2Version = 2509,
		Seq2StartTime = 2510,
		Seq2CriticalFlags = 2511,
		Seq2Semaphore = 2512,
		Seq2IntStat = 2513,
		Seq2FltStat = 2514,
		Seq2IntTest = 2515,
		Seq2FltTest = 2516,
		Seq2StepIndex = 2517,
		Seq2StepVector = 2518,
		Seq2ManIntTest = 2519,
		Seq2ManFltTest = 2520,
		Seq2StackStart = 2550,
		Seq2StackBase = 2551,
		Seq2StackFrame = 2552,
		Seq2StackEnd = 2553,
		InfoStatus = 2600,
		InfoOp = 2601,
		InfoName = 2602,
		InfoOperator = 2603,
		[Description( "Sample Name" )]
		InfoSample = 2604,
		[Description( "Page Name" )]
		InfoPagename = 2605,
		InfoPgGeometry = 2610,
		InfoPgGeomVal = 2611,
		InfoPgKs = 2613,
		InfoPgKt = 2614,
		InfoPgKn = 2615,
		InfoPgToolId = 2616,
		InfoPgKsn = 2617,
		InfoPgTestMode = 2620,
		InfoPgTestTime = 2621,
		InfoPgSampleDensity = 2622,
		InfoPgPoisson = 2623,
		InfoPgUpperToolCompliance = 2624,
		InfoPgLowerToolCompliance = 2625,
		InfoPgUpperToolInertia = 2626,
		InfoPgLowerToolInertia = 2627,
		InfoPgUpperToolExpan = 2628,
		InfoPgLowerToolExpan = 2629,
		[Description( "Info command option codes" )]
		InfoOption = 2630,
		[Description( "INFO the previous command name" )]
		InfoCommand = 2631,
		[Description( "INFO point value the test started at" )]
		InfoStartPoint = 2632,
		InfoPointCount = 2633,
		[Description( "INFO strain vs. torque time constant" )]
		InfoTorqTau = 2634,
		[Description( "INFO strain vs. torque time constant" )]
		InfoStrnTau = 2635,
		[Description( "INFO strain vs. torque time constant" )]
		InfoRateTau = 2636,
		InfoBeta = 2637,
		InfoPgSampleAlpha = 2638,
		[Description( "Info bit flags" )]
		InfoBits = 2639,
		InfoEotMotorBits = 2640,
		InfoEotXducerBits = 2641,
		InfoEotTempBits = 2642,
		InfoEotGapBits = 2643,
		InfoEotBits = 2644,
		InfoEotTemp = 2645,
		InfoEotGapCmd = 2646,
		InfoEotGapParam = 2647,
		InfoRtn = 2648,
		InfoEotStatus = 2650,
		[Description( "EOT temperature equilibrated" )]
		InfoEotTempEquilBits = 2651,
		[Description( "EOT gas fill option" )]
		InfoEotTempGcaFillMd = 2652,
		[Description( "EOT minimum for LN2 on" )]
		InfoEotTempLn2Min = 2653,
		[Description( "INFO geometry type" )]
		InfoGeomType = 2660,
		[Description( "INFO geometry gap value" )]
		InfoGeomValue = 2661,
		[Description( "INFO geometry gap integer value" )]
		InfoGeomInt = 2662,
		[Description( "INFO specimen Ks modulus" )]
		InfoKs = 2663,
		[Description( "INFO specimen Kt modulus" )]
		InfoKt = 2664,
		[Description( "INFO specimen Kn modulus" )]
		InfoKn = 2665,
		[Description( "INFO specimen poisson's ratio" )]
		InfoKsn = 2666,
		[Description( "Geometry options" )]
		InfoGeomOptions = 2667,
		[Description( "Saved tool compliance parameter numbers" )]
		InfoToolId = 2670,
		InfoGeomGapInvert = 2673,
		InfoUpperToolCompliance = 2674,
		InfoLowerToolCompliance = 2675,
		InfoUpperToolInertia = 2676,
		InfoLowerToolInertia = 2677,
		InfoUpperToolExpan = 2678,
		InfoLowerToolExpan = 2679,
		[Description( "Test Mode parameter" )]
		InfoTestMode = 2680,
		[Description( "Test Time parameter" )]
		InfoTestTime = 2681,
		[Description( "Sample density parameter" )]
		InfoSampleDensity = 2690,
		[Description( "Poisson's ratio parameter" )]
		InfoPoisson = 2691,
		[Description( "Thermal Expansion Coefficient parameter" )]
		InfoSampleAlpha = 2692,
		[Description( "Instrument force bit identification number" )]
		InfoForceInstId = 2694,
		[Description( "Instrument identification number" )]
		InfoInstrumentId = 2695,
		[Description( "Instrument identification number" )]
		InfoMachineId = 2696,
		[Description( "Instrument identification number" )]
		InfoLocation = 2697,
		[Description( "Instrument identification number" )]
		InfoSerialNo = 2698,
		[Description( "Error logger debug flags" )]
		InfoDebugFlags = 2699,
		StatTime = 2700,
		StatTemp = 2701,
		StatGap = 2702,
		StatDeltaL = 2703,
		[Description( "Stat raw normal force (DACs)" )]
		StatForceOffset = 2717,
		[Description( "Stat normal force offset low" )]
		StatForceLowOffset = 2718,
		[Description( "Stat force normalized or actual DAC count" )]
		StatNormZeroGapTare = 2719,
		[Description( "Stat raw normal force (DACs)" )]
		StatNormalRaw = 2720,
		[Description( "User tare added to measured force (0.01N = lsbN+offsetN)" )]
		StatNormalTare = 2721,
		[Description( "Force scale factor (0.001N = lsbN*255/(maxmV - minmV))? mN" )]
		StatNormalScale = 2722,
		[Description( "Stat raw torque (DACs)" )]
		StatTorqueRaw = 2723,
		[Description( "User tare added to measured torque (0.01N-m = lsbT+offsetT)" )]
		StatTorqueTare = 2724,
		[Description( "Torque scale factor (0.0001N-m = lsbT*255/(maxmV - minmV))? uNm" )]
		StatTorqueScale = 2725,
		[Description( "Selected xducer torque limits (*0.0001235 = N-m)" )]
		StatTorqueRange = 2726,
		[Description( "Gap Measurement filter alpha value  0 - 1.999" )]
		StatAvgAlpha = 2727,
		[Description( "Features available parameter" )]
		StatFeaturesAvailable = 2740,
		[Description( "Features enabled parameter" )]
		StatFeaturesEnabled = 2741,
		[Description( "ISE version number" )]
		StatIseVer = 2742,
		[Description( "TDB software version number" )]
		StatTdbVer = 2743,
		[Description( "selected motor pid options" )]
		StatMotPidType = 2745,
		[Description( "mpsMOT supercharger on/off bit flags" )]
		StatSupercharger = 2746,
		StatDmaIfaceBdTemp2 = 2747,
		[Description( "Status DMA power bd temperature" )]
		StatDmaPwrBdTemp = 2748,
		StatDmaIfaceBdTemp = 2749,
		[Description( "immediate status power bd temperature" )]
		StatPwrBdTemp = 2750,
		[Description( "immediate status linear encoder bd temperature" )]
		StatLincodrBdTemp = 2751,
		[Description( "immediate status stepper temp" )]
		StatStepBdTemp = 2752,
		[Description( "immediate status motor port driver bd temperature" )]
		StatMotorPrtBdTemp = 2753,
		[Description( "immediate status transducer port driver bd temperature" )]
		StatXducerPrtBdTemp = 2754,
		[Description( "immediate status phase fire temperature" )]
		StatPhaseFireBdTemp = 2755,
		[Description( "immediate status peltier port temperature" )]
		StatPeltierBdTemp = 2756,
		[Description( "immediate status FCO port temperature" )]
		StatFcoPrtBdTemp = 2757,
		[Description( "immediate status motor power amp temp" )]
		StatMotorAmpTemp = 2758,
		[Description( "immediate status EnvPrt0 bd temperature" )]
		StatExtPrtBox0Temp = 2759,
		[Description( "immediate status EnvPrt1 bd temperature" )]
		StatExtPrtBox1Temp = 2760,
		[Description( "immediate status EnvPrt2 bd temperature" )]
		StatExtPrtBox2Temp = 2761,
		[Description( "immediate status EnvPrt3 bd temperature" )]
		StatExtPrtBox3Temp = 2762,
		[Description( "immediate status FCO Led bd temperature" )]
		StatFcoLedBdTemp = 2763,
		[Description( "encoder raw angle" )]
		StatRawMotorAngle = 2764,
		[Description( "encoder reference angle" )]
		StatReferenceMotorAngle = 2765,
		[Description( "encoder relative to reference angle" )]
		StatRelativeMotorAngle = 2766,
		StatOldMotorAngle = 2767,
		[Description( "immediate status linear xducer temp" )]
		StatXducerMagnetTemp = 2768,
		[Description( "immediate status Dma air supply pressure" )]
		StatDmaXducerPressure = 2769,
		[Description( "Air Pressure Inlet immediate status" )]
		StatInletAirPressure = 2770,
		[Description( "immediate status motor_prt_port5 raw ADC DCOUTS" )]
		StatMotorAirPressure = 2771,
		[Description( "immediate status xducer_prt_port6 raw ADC DCOUTS" )]
		StatXducerAirPressure = 2772,
		[Description( "immediate status Oven source air pressure" )]
		StatOvenSrcAirPressure = 2773,
		[Description( "immediate status Oven gun tip air  pressure" )]
		StatOvenGunAirPressure = 2774,
		[Description( "immediate status EnvPrt0 air pressure" )]
		StatExtPrt0AirPressure = 2775,
		[Description( "immediate status EnvPrt1 air pressure" )]
		StatExtPrt1AirPressure = 2776,
		[Description( "immediate status EnvPrt2 air pressure" )]
		StatExtPrt2AirPressure = 2777,
		[Description( "immediate status EnvPrt3 air pressure" )]
		StatExtPrt3AirPressure = 2778,
		[Description( "immediate status Purge Gas Pressure" )]
		StatDmaPurgeGasPressure = 2779,
		StatRTDspTorque = 2780,
		StatRTDspNormal = 2781,
		StatRTDspTime = 2782,
		StatRTDspStatus = 2783,
		StatDspStatus2 = 2784,
		StatMotRevCount = 2785,
		StatMotRevFraction = 2786,
		StatTouchGainX = 2790,
		StatTouchOfstX = 2791,
		StatTouchGainY = 2792,
		StatTouchOfstY = 2793,
		StatFcoLedIntens = 2794,
		[Description( "HMI display resistance measurement" )]
		StatTouchResist = 2795,
		[Description( "Temperature operand bitflags" )]
		TempStatus = 2800,
		[Description( "Set temp or stop the bath or turn on/off FCO" )]
		TempOp = 2801,
		[Description( "Sample temp to hold" )]
		TempSetpoint = 2802,
		[Description( "Measured temp" )]
		TempReported = 2803,
		[Description( "Sample temp constrained to temp setpoint" )]
		TempSample = 2804,
		[Description( "Time left or total time" )]
		TempTimeleft = 2805,
		[Description( "Upper tool temp INFO" )]
		TempUpperTool = 2806,
		[Description( "Lower tool temp INFO" )]
		TempLowerTool = 2807,
		[Description( "FCO Upper heater temp" )]
		TempFCOUpper = 2808,
		[Description( "FCO Lower heater temp" )]
		TempFCOLower = 2809,
		[Description( "FCO Middle heater temp" )]
		TempFCOMid = 2810,
		[Description( "Environmental Cabinet  heater 1 temp" )]
		TempEnvLower1 = 2811,
		[Description( "Environmental Cabinet  heater 2 temp" )]
		TempEnvLower2 = 2812,
		[Description( "Environmental Cabinet upper unit temp" )]
		TempEnvUpper = 2813,
		TempZone = 2814,
		TempTime = 2815,
		[Description( "INFO time bath was on temp" )]
		TempTimeOnTemp = 2816,
		[Description( "Sample temp to hold double" )]
		TempSetpointDbl = 2817,
		[Description( "Temp FCO status int data" )]
		TempFcoStatus = 2820,
		[Description( "Temperature FCO command int data" )]
		TempFcoCommand = 2821,
		[Description( "Temperature FCO block sequence number int data" )]
		TempFcoSeqNum = 2822,
		[Description( "Temperature FCO frequency int data" )]
		TempFcoFreq = 2823,
		[Description( "Temperature FCO Current Limit (.1A)" )]
		TempFcoVolts = 2824,
		[Description( "FCO Upper heater power percentage" )]
		TempFcoUpperPwr = 2825,
		[Description( "FCO Lower heater power percentage" )]
		TempFcoLowerPwr = 2826,
		[Description( "status of LN2 at time of sample" )]
		TempLn2Status = 2827,
		[Description( "%PWR to take from LN2 = function( Sample Temp )" )]
		TempLn2Pwr = 2828,
		[Description( "Bypass and placeholders" )]
		TempBypassBits = 2829,
		[Description( "Misc option codes INFO" )]
		TempOpt = 2830,
		TempCmd = 2831,
		TempBitflags = 2832,
		TempSet1 = 2833,
		TempSet2 = 2834,
		TempRate = 2835,
		[Description( "Temp ramp step quantity" )]
		TempQty = 2836,
		TempFreq = 2837,
		TempAmp = 2838,
		TempCmdTime = 2839,
		TempStartupOpt = 2840,
		TempDmaSampCh = 2841,
		TempDmaAirCh = 2842,
		TempDmaHtExchCh = 2843,
		TempDmaFlangeCh = 2844,
		TempDmaFrameUpper = 2845,
		TempDmaFrameLower = 2846,
		TempDmaMagnet = 2847,
		TempDmaCJRef = 2848,
		TempDmaHeaterTemp = 2854,
		[Description( "multifrequency real time calc'ed max temp" )]
		TempMax = 2855,
		[Description( "multifrequency real time calc'ed min temp" )]
		TempMin = 2856,
		[Description( "multifrequency real time calc'ed max temp rate" )]
		TempMaxRate = 2857,
		[Description( "many dma commands send a separate  user_temp_max with them" )]
		TempUserMax = 2858,
		TempStandby = 2859,
		[Description( "Watt/Hr used by heater 1 from collection period" )]
		TempEnvHtr1Pwr = 2860,
		[Description( "Watt/Hr used by heater 1 from collection period" )]
		TempEnvHtr2Pwr = 2861,
		[Description( "Watt/Hr used by heater 1 from collection period" )]
		TempEnvHtr3Pwr = 2862,
		[Description( "real time temp" )]
		TempPeltierHeatsink = 2864,
		[Description( "Environmental cabinet coolant temp" )]
		TempCirculatorCoolant = 2865,
		[Description( "Environmental cabinet coolant temp" )]
		TempCirculatorCoolantHi = 2866,
		[Description( "Environmental cabinet coolant temp" )]
		TempCirculatorCoolantLo = 2867,
		[Description( "IFC environmental cold controller control source" )]
		TempOuterLoopSrc = 2869,
		[Description( "Environmental Cabinet window heat setting" )]
		TempWindow = 2870,
		[Description( "ambient Air Temp at time of sample in porta bath" )]
		TempLn2Air = 2871,
		[Description( "Liquid N2 temp at time of sample in porta bath" )]
		TempAirLn2 = 2872,
		[Description( "Parameter Flags for Temperature" )]
		TempLn2Flags = 2873,
		[Description( "LN2 min control %PWR"  )]
		TempLn2MinPwr = 2874,
		[Description( "LN2 Maximum control %pwr" )]
		TempLn2MaxPwr = 2875,
		[Description( "LN2 Minimum control temperature" )]
		TempLn2MinTemp = 2876,
		[Description( "LN2 Maximum control temperature" )]
		TempLn2MaxTemp = 2877,
		[Description( "Upper sample temp correction" )]
		TempCorrMeasUpper = 2880,
		TempCorrOfstUpper = 2881,
		TempCorrMeasLower = 2882,
		TempCorrOfstLower = 2883,
		[Description( "Middle sample temp correction" )]
		TempCorrMeasMiddle = 2884,
		TempCorrOfstMiddle = 2885,
		TempCorrMeasPeltPl = 2886,
		TempCorrOfstPeltPl = 2887,
		[Description( "Environmental cabinet correction" )]
		TempCorrMeasExtPrt4 = 2888,
		TempCorrOfstExtPrt4 = 2889,
		[Description( "thermal time constant for Bath model" )]
		TempBathTau = 2890,
		[Description( "transportation delay for Bath model" )]
		TempBathTransportDelay = 2891,
		[Description( "step response of heater guess constant" )]
		TempBathGuessConst = 2892,
		[Description( "GROSS configuration or the final Window" )]
		TempBathWindow = 2893,
		[Description( "maximum DELTA from setpoint allowed" )]
		TempBathMaxDelta = 2894,
		[Description( "low power storage of 1 minute ago" )]
		TempBathMinDelta = 2895,
		TempFcoPIDFlag = 2896,
		TempFcoPvalue = 2897,
		TempFcoIvalue = 2898,
		TempFcoDvalue = 2899,
		[Description( "Gap Status bitflags" )]
		GapStatus = 2900,
		GapOp = 2901,
		GapMeasured = 2902,
		GapTime = 2903,
		[Description( "GAP_HOLD_OPT bitflags" )]
		GapHoldBits = 2920,
		[Description( "GAP_HOLD total set point" )]
		GapHoldSetpoint = 2921,
		[Description( "GAP_HOLD proportional gain" )]
		GapHoldPropGain = 2922,
		[Description( "GAP_HOLD integral gain" )]
		GapHoldIntegGain = 2923,
		[Description( "GAP_HOLD groos window" )]
		GapHoldLgWindow = 2924,
		[Description( "GAP_HOLD prop rate factor" )]
		GapHoldPropRate = 2925,
		[Description( "GAP_HOLD integ rate factor" )]
		GapHoldIntegRate = 2926,
		[Description( "GAP_HOLD reference temp" )]
		GapHoldRefTemp = 2927,
		[Description( "GAP_HOLD expansion" )]
		GapHoldExpansion = 2928,
		[Description( "GAP_HOLD gap measured without compliance correction" )]
		GapHoldGapNoCpl = 2929,
		GapOptions = 2930,
		GapCommand = 2931,
		GapBitflags = 2932,
		GapForce = 2933,
		GapRate = 2934,
		GapDistance = 2935,
		GapCmdTime = 2936,
		GapWindow = 2937,
		GapSubcommand = 2938,
		[Description( "Encoder calibration data collection state" )]
		GapDmaEncCalState = 2939,
		GapEncoderCorr = 2950,
		GapCplConst = 2951,
		[Description( "gap change per second" )]
		GapMaxLoadRate = 2957,
		[Description( "DSP local loop offset control after ramp" )]
		GapDspOfstDelay = 2958,
		[Description( "Load to force limit for -" )]
		GapMaxLoadForce = 2959,
		[Description( "fast_rate for gap" )]
		GapFast = 2960,
		[Description( "slow_rate for gap" )]
		GapSlow = 2961,
		[Description( "lattice change from zero gap" )]
		GapZeroSetback = 2962,
		[Description( "maximum allowed force in N" )]
		GapMaxForce = 2963,
		[Description( "maximum rate in mm/sec ATTENTION! HARDWARE DEPENDENT!" )]
		GapMaxRate = 2964,
		[Description( "maximum test time in sec" )]
		GapMaxTime = 2966,
		[Description( "move up distance in case of Stroke mode" )]
		GapUpDist = 2967,
		[Description( "move down  distance in  case of Stroke mode" )]
		GapDownDist = 2968,
		[Description( "current sample acceleration" )]
		GapAccel = 2969,
		[Description( "internal variable for Gap calculation" )]
		GapCalcBits = 2970,
		[Description( "calc'ed raw value for CORDIC" )]
		GapRaw = 2971,
		[Description( "calc'ed raw value for CORDIC as float" )]
		GapRawFloat = 2972,
		[Description( "gap at xducer 0 force" )]
		GapZeroTemp = 2974,
		[Description( "theoretical coeff of sample thermal expansion" )]
		GapExpanCoeff = 2975,
		[Description( "measured sample expansion from ToolExpanCoeff" )]
		GapToolExpan = 2976,
		[Description( "reference temp in deg C for TTG functions" )]
		GapTTGOffset = 2977,
		[Description( "sensitivity of limit to Alpha parameter" )]
		GapAlphaSens = 2979,
		[Description( "value of Alpha correction" )]
		GapAlpha = 2980,
		GapAdjusted = 2981,
		[Description( "next_sample zero for gap" )]
		GapAtNewPage = 2982,
		[Description( "hold the commanded lattice offset for polling" )]
		GapOffset = 2983,
		[Description( "offset due to spring gap" )]
		GapOfstSpring = 2984,
		[Description( "offset for zero gap" )]
		GapOfstFrt = 2985,
		[Description( "active xducer compliance from PWR.E" )]
		GapXducerCompl = 2986,
		[Description( "spring xducer compliance value from INSTRUMENT.DEF" )]
		GapSpringXducerCompl = 2987,
		[Description( "force rod xducer compliance value from INSTRUMENT.DEF" )]
		GapFrtXducerCompl = 2988,
		[Description( "xducer output at null points forces" )]
		GapXducerOfst = 2989,
		[Description( "value of xducer voltage per load" )]
		GapSlope = 2990,
		[Description( "calc'ed rate of samples expansion" )]
		GapSampleExpanRate = 2991,
		[Description( "calc'ed rate of fixture expansion" )]
		GapToolExpanRate = 2992,
		[Description( "active xducer compl from PWR.E at CAL time" )]
		GapXducerCalCompl = 2993,
		[Description( "filtered gap" )]
		GapFiltered = 2994,
		[Description( "filtered gap slope" )]
		GapFiltSlope = 2995,
		[Description( "the end point the filtered gap was calculated" )]
		GapFiltTime = 2996,
		[Description( "Indicators of gap beyond limits" )]
		GapLimitStat = 2997,
		[Description( "slope of the gap change vs. force over time" )]
		GapFiltForceSlope = 2998,
		[Description( "Motor status bits" )]
		MotorStatus = 3000,
		MotorOp = 3001,
		MotorPosition = 3002,
		MotorRate = 3003,
		[Description( "motor reached dynmag" )]
		MotorDynmag = 3004,
		[Description( "current temp" )]
		MotorTemp = 3005,
		[Description( "DSP time value" )]
		MotorTime = 3006,
		[Description( "run rate" )]
		MotorRunRate1 = 3007,
		[Description( "second run rate if mixed" )]
		MotorRunRate2 = 3008,
		[Description( "MOTOR.MAG reported" )]
		MotorRunMag1 = 3009,
		[Description( "MOTOR.MAG reported" )]
		MotorRunMag2 = 3010,
		[Description( "current state of sample internal request" )]
		MotorState = 3011,
		[Description( "Twice the sin-ize of the theta degrees" )]
		MotorFloat1 = 3015,
		[Description( "cosine of the theta degrees" )]
		MotorFloat2 = 3016,
		[Description( "MOTOR.OPT option constants" )]
		MotorOptions = 3030,
		[Description( "MOTOR.CMD operand" )]
		MotorCommand = 3031,
		[Description( "MOTOR.BIT flags" )]
		MotorBitflags = 3032,
		[Description( "MOTOR.RATE1 operand (Valid magnitude)" )]
		MotorCmdRate1 = 3033,
		[Description( "MOTOR.RATE2 operand (Valid magnitude)" )]
		MotorCmdRate2 = 3034,
		[Description( "MOTOR.MAG1 operand" )]
		MotorCmdMag1 = 3035,
		[Description( "MOTOR.MAG2 operand" )]
		MotorCmdMag2 = 3036,
		MotorCmdTime = 3037,
		[Description( "MOTOR.WAVE.RATE operand" )]
		MotorWaveRate = 3038,
		[Description( "MOTOR.WAVE.SCALE operand" )]
		MotorWaveScale = 3039,
		MotorWaveCycles = 3040,
		MotorMaxStdyRate = 3060,
		MotorMinStdyRate = 3061,
		MotorMaxDynRate = 3062,
		MotorMinDynRate = 3063,
		MotorMaxDynStrn = 3064,
		MotorMinDynStrn = 3065,
		MotorMaxTranStrn = 3066,
		MotorMinTranStrn = 3067,
		MotorMaxStdyStress = 3068,
		MotorMinStdyStress = 3069,
		MotorMaxDynStress = 3070,
		MotorMinDynStress = 3071,
		[Description( "Motor theta in new motor control loop old had no offset" )]
		MotorCommOfstAngle = 3075,
		[Description( "motor constant for filtering velocity report" )]
		MotorVelReportTau = 3088,
		[Description( "motor constant for filtering torque report" )]
		MotorTorqReportTau = 3091,
		[Description( "motor constant for filtering torque report" )]
		MotorPosnReportTau = 3092,
		[Description( "Torque SP_CONST dependent on hu or lu gain setting" )]
		MotorTorqueConstant = 3093,
		[Description( "DC Offset to motor due to commutation misalignment" )]
		MotorTorqueOffset = 3094,
		[Description( "Cogging torque compensation" )]
		MotorTorqOfst = 3109,
		[Description( "Normal force filter from INSTRUMENT.DEF" )]
		MotorNormReportTau = 3110,
		[Description( "MOTOR.STRAIN_TABLE loop" )]
		MotorStrnPwrLim = 3120,
		[Description( "check for valid Strain_Loop op" )]
		MotorStrnPwrPush = 3121,
		[Description( "Acquisition status bits" )]
		AcqStatus = 3200,
		AcqOp = 3201,
		AcqPoints = 3202,
		AcqTime = 3203,
		AcqZone = 3204,
		[Description( "ACQ channel 0 raw ADC value" )]
		AcqCh0 = 3205,
		[Description( "ACQ channel 1 raw ADC value" )]
		AcqCh1 = 3206,
		[Description( "ACQ channel 8 raw ADC value" )]
		AcqCh8 = 3207,
		[Description( "ACQ channel 9 raw ADC value" )]
		AcqCh9 = 3208,
		[Description( "ACQ channel 10 raw ADC value" )]
		AcqCh10 = 3209,
		[Description( "ACQ channel 11 raw ADC value" )]
		AcqCh11 = 3210,
		[Description( "ACQ.OPT option codes" )]
		AcqOpt = 3230,
		[Description( "ACQ.CMD commands consolidated from other modules" )]
		AcqCmd = 3231,
		AcqBitflags = 3232,
		AcqChannel = 3233,
		AcqDlyCycles = 3234,
		AcqDlySec = 3235,
		AcqCorrelate2Cyc = 3236,
		[Description( "ACQ.TIME time of C_xducer _calibrate complete" )]
		AcqCmdTime = 3237,
		[Description( "ACQ.POINTS # of points for _calibrate  CMD" )]
		AcqCmdPoints = 3238,
		[Description( "auto_ss flag" )]
		AcqAutoSS = 3239,
		[Description( "average time" )]
		AcqAvgTime = 3240,
		[Description( "zone_cur at time of ACQ Data" )]
		AcqCmdZone = 3241,
		[Description( "ACQ wave time available " )]
		AcqWaveMinTime = 3242,
		[Description( "ACQ system options" )]
		AcqSysOpt = 3243,
		[Description( "selected xducer range = torque full scale" )]
		AcqXducerRange = 3250,
		[Description( "active torque xducer Instrument param 41" )]
		AcqTorqXducer = 3251,
		[Description( "active normal xducer Instrument param 42" )]
		AcqNormalXducer = 3252,
		[Description( "selected ACQ ch0 calibration ID" )]
		AcqCh0Cal = 3260,
		[Description( "selected ACQ ch0 max parameter number" )]
		AcqCh0Max = 3261,
		[Description( "selected ACQ ch0 min parameter number" )]
		AcqCh0Min = 3262,
		[Description( "selected ACQ ch0 compl parameter number" )]
		AcqCh0Compl = 3263,
		[Description( "selected ACQ ch0 inertia parameter number" )]
		AcqCh0Inertia = 3264,
		[Description( "selected ACQ ch0 gain parameter number" )]
		AcqCh0PhaseGain = 3265,
		[Description( "selected ACQ ch0 phase offset parameter number" )]
		AcqCh0PhaseOfst = 3266,
		AcqCh0MotorFc = 3267,
		[Description( "selected ACQ ch1 calibration ID" )]
		AcqCh1Cal = 3270,
		[Description( "selected ACQ ch1 max parameter number" )]
		AcqCh1Max = 3271,
		[Description( "selected ACQ ch1 min parameter number" )]
		AcqCh1Min = 3272,
		[Description( "selected ACQ ch1 compl parameter number" )]
		AcqCh1Compl = 3273,
		[Description( "selected ACQ ch1 inertia parameter number" )]
		AcqCh1Inertia = 3274,
		[Description( "selected ACQ ch1 gain parameter number" )]
		AcqCh1PhaseGain = 3275,
		[Description( "selected ACQ ch1 phase offset parameter number" )]
		AcqCh1PhaseOfst = 3276,
		AcqCh1MotorFc = 3277,
		[Description( "selected ACQ ch8 offset parameter number" )]
		AcqCh8Ofst = 3280,
		[Description( "selected ACQ ch8 gain parameter number" )]
		AcqCh8Gain = 3281,
		[Description( "selected ACQ ch9 offset parameter number" )]
		AcqCh9Ofst = 3282,
		[Description( "selected ACQ ch9 gain parameter number" )]
		AcqCh9Gain = 3283,
		[Description( "selected ACQ ch10 offset parameter number" )]
		AcqCh10Ofst = 3284,
		[Description( "selected ACQ ch10 gain parameter number" )]
		AcqCh10Gain = 3285,
		[Description( "selected ACQ ch11 offset parameter number" )]
		AcqCh11Ofst = 3286,
		[Description( "selected ACQ ch11 gain parameter number" )]
		AcqCh11Gain = 3287,
		[Description( "ACQ magstrip response: dspOOT-300->0--500..500-->1  OR  dspOOT-1000->0-(-1000..1000)----1" )]
		AcqTorqMagStat = 3290,
		[Description( "calib temp of ACQ magstrip response: dspOOT-300->0--500..500-->0  OR  dspOOT-1000->0-(-1000..1000)-->(-30..30)" )]
		AcqTorqMagCalTemp = 3291,
		[Description( "ACQ magstrip res temp coeff:     dspOOT-300->0--500..500-->-0.029%/C OR dspOOT-1000->0-(-1000..1000)--0.078%/C" )]
		AcqTorqMagGain = 3292,
		AcqTorqMagTC = 3293,
		[Description( "ACQ wave or no wave DIM_A" )]
		AcqWave = 3295,
		[Description( "when M_AQ, SUM_AVG correlation count if chnl on" )]
		AcqSumAvgCnt = 3296,
		[Description( "Cm update sends strain compliance value" )]
		AcqStrnCompliance = 3300,
		[Description( "sanity state of dsp for ACQ" )]
		AcqDspState = 3350,
		[Description( "dsp commanded ADC channel before measuring" )]
		AcqMsgr1 = 3351,
		[Description( "dsp ADC channel ostensibly the response" )]
		AcqMsgl1 = 3352,
		[Description( "ADC sum correlation count or dsp line # info" )]
		AcqMsgr6 = 3353,
		[Description( "--> type of --- fs avg, calib, real, zero, check *" )]
		AcqCmdType = 3354,
		[Description( "*/" )]
		AcqCmdRtnStatus = 3355,
		[Description( "total torq wave records" )]
		MotWaveCount = 3400,
		[Description( "data_a loaded DSP_REC structures READ ONLY" )]
		MotWaveData = 3401,
		[Description( "low level csb flags currently CSB_NEWPAGE" )]
		MotWaveBits = 3405,
		[Description( "total temp wave records" )]
		TempWaveCount = 3500,
		[Description( "float structures for temp wave csb" )]
		TempWaveData = 3501,
		[Description( "time in seconds of each temp wave point" )]
		TempWaveTime = 3502,
		[Description( "sample temp at start of csb" )]
		TempWaveInitial = 3503,
		[Description( "temperature flags currently not used" )]
		TempWaveFlags = 3504,
		[Description( "trace buffer head pointer" )]
		TraceHead = 3600,
		[Description( "trace buffer tail pointer" )]
		TraceTail = 3601,
		[Description( "number of cycles around" )]
		TraceWrap = 3602,
		[Description( "data array max size 4000" )]
		TraceData = 3603,
		[Description( "dsp trace logg total message count" )]
		TraceDspLog = 3650,
		[Description( "dsp trace logging linked structures" )]
		TraceDspLink = 3651,
		[Description( "dsp trace logging total size" )]
		TraceDspSize = 3652,
		[Description( "dsp trace logging current index" )]
		TraceDspIndex = 3653,
		[Description( "float encoder lookup table first point" )]
		EncoderMap = 3700,
		[Description( "long encoder lookup table slope terms" )]
		EncoderSlopes = 3701,
		[Description( "DSP sine channel gain" )]
		EncoderSinGain = 3710,
		[Description( "DSP sine channel offset" )]
		EncoderSinOfst = 3711,
		[Description( "DSP sine channel phase correction" )]
		EncoderSinPhase = 3712,
		[Description( "DSP cosine channel gain" )]
		EncoderCosGain = 3720,
		[Description( "DSP cosine channel offset" )]
		EncoderCosOfst = 3721,
		[Description( "DSP cosine channel phase correction" )]
		EncoderCosPhase = 3722,
		[Description( "total number of zones" )]
		ZoneCount = 3800,
		[Description( "size of zone_tbl READ ONLY" )]
		ZoneSize = 3801,
		[Description( "number of zones containing good data" )]
		ZoneGoodCount = 3802,
		[Description( "offsets and entry sizes for linked zones" )]
		ZoneOfst = 3820,
		[Description( "array of pointers to linked zones" )]
		ZoneContainer = 3830,
		[Description( "Definition of Dynamic Strain Mag for zones" )]
		ZoneDefDynStrain = 3850,
		[Description( "Definition of Dynamic Stress Mag for zones" )]
		ZoneDefDynStress = 3851,
		[Description( "Definition of Stationary Rate Mag for zones" )]
		ZoneDefSteadyRate = 3852,
		[Description( "Definition of Steady Stress Mag for zones" )]
		ZoneDefSteadyStress = 3853,
		[Description( "Definition of Transient Strain for zones" )]
		ZoneDefTransStrain = 3854,
		[Description( "Definition of Transient Stress for zones" )]
		ZoneDefTransStress = 3855,
		[Description( "Define zones that perform time or cycle dependent measurements" )]
		ZoneDefStartTest = 3856,
		[Description( "Define a UI array that will append num_pts if a specified number of zones share a start time. For a zone sequence with multiple ua start times, and appended test, format as [unit  num_pts  unit  num_pts .. ]" )]
		ZoneDefAppend = 3890,
		[Description( "data module operand bits" )]
		DataStatus = 3900,
		DataFlags = 3901,
		DataQtyPts = 3902,
		DataQtyEvents = 3903,
		DataQtyZones = 3904,
		[Description( "data module records formatted to shm interface" )]
		DataQtyRecords = 3905,
		[Description( "data module instrument data page count" )]
		DataInstNewPage = 3906,
		[Description( "data module host acquistion page count" )]
		DataHostNewPage = 3907,
		[Description( "data module first index in container" )]
		DataFirstIx = 3910,
		[Description( "data module last index in container" )]
		DataLastIx = 3911,
		[Description( "data module status bit good data flags" )]
		DataFirstGoodIx = 3915,
		[Description( "data module status bit good data flags" )]
		DataLastGoodIx = 3916,
		[Description( "data module status bit good data flags" )]
		FlatDataFirstGoodIx = 3917,
		[Description( "data module status bit good data flags" )]
		FlatDataLastGoodIx = 3918,
		[Description( "data module ring buffer head pointer" )]
		DataHead = 3920,
		[Description( "data module ring buffer tail pointer" )]
		DataTail = 3921,
		[Description( "data module params head and tail ofsets from BAS" )]
		DataHeadOfst = 3922,
		[Description( "data module params head and tail ofsets from BAS" )]
		DataTailOfst = 3923,
		[Description( "array of pointers to sample buffers READ ONLY" )]
		DataContainer = 3930,
		[Description( "CAN BUS object dictionary first  layer, more to  come here" )]
		Can020 = 4000,
		Can021 = 4001,
		Can022 = 4002,
		Can023 = 4003,
		Can024 = 4004,
		Can025 = 4005,
		Can026 = 4006,
		Can027 = 4007,
		Can028 = 4008,
		Can029 = 4009,
		Can02a = 4010,
		Can02b = 4011,
		Can02c = 4012,
		Can02d = 4013,
		Can02e = 4014,
		Can02f = 4015,
		Can030 = 4016,
		Can041 = 4021,
		Can042 = 4022,
		Can043 = 4023,
		Can044 = 4024,
		Can045 = 4025,
		Can046 = 4026,
		Can047 = 4027,
		Can048 = 4028,
		Can049 = 4029,
		Can04a = 4030,
		Can04b = 4031,
		Can04c = 4032,
		Can04d = 4033,
		Can04e = 4034,
		Can04f = 4035,
		Can050 = 4036,
		Can061 = 4041,
		Can062 = 4042,
		Can063 = 4043,
		Can064 = 4044,
		Can065 = 4045,
		Can066 = 4046,
		Can067 = 4047,
		Can068 = 4048,
		Can069 = 4049,
		Can06a = 4050,
		Can06b = 4051,
		Can06c = 4052,
		Can06d = 4053,
		Can06e = 4054,
		Can06f = 4055,
		Can070 = 4056,
		Can081 = 4061,
		Can082 = 4062,
		Can083 = 4063,
		Can084 = 4064,
		Can085 = 4065,
		Can086 = 4066,
		Can087 = 4067,
		Can088 = 4068,
		Can089 = 4069,
		Can08a = 4070,
		Can08b = 4071,
		Can08c = 4072,
		Can08d = 4073,
		Can08e = 4074,
		Can08f = 4075,
		Can090 = 4076,
		Can0a1 = 4081,
		Can0a2 = 4082,
		Can0a3 = 4083,
		Can0a4 = 4084,
		Can0a5 = 4085,
		Can0a6 = 4086,
		Can0a7 = 4087,
		Can0a8 = 4088,
		Can0a9 = 4089,
		Can0aa = 4090,
		Can0ab = 4091,
		Can0ac = 4092,
		Can0ad = 4093,
		Can0ae = 4094,
		Can0af = 4095,
		Can0b0 = 4096,
		Can0c1 = 4101,
		Can0c2 = 4102,
		Can0c3 = 4103,
		Can0c4 = 4104,
		Can0c5 = 4105,
		Can0c6 = 4106,
		Can0c7 = 4107,
		Can0c8 = 4108,
		Can0c9 = 4109,
		Can0ca = 4110,
		Can0cb = 4111,
		Can0cc = 4112,
		Can0cd = 4113,
		Can0ce = 4114,
		Can0cf = 4115,
		Can0d0 = 4116,
		Can501 = 4120,
		Can301 = 4121,
		Can302 = 4122,
		Can303 = 4123,
		Can160 = 4124,
		Can320 = 4125,
		Can700 = 4126,
		Can340 = 4127,
		Can120 = 4128,
		Can710 = 4129,
		Can711 = 4130,
		Can712 = 4131,
		Can713 = 4132,
		Can200 = 4133,
		Can100 = 4134,
		Can401 = 4135,
		Can402 = 4136,
		Can403 = 4137,
		Can140 = 4138,
		Can404 = 4139,
		Can1A0 = 4140,
		Can405 = 4141,
		Can180 = 4142,
		Can380 = 4143,
		Can681 = 4144,
		Can682 = 4145,
		Can683 = 4146,
		Can684 = 4147,
		Can1C1 = 4148,
		Can1C2 = 4149,
		Can640 = 4150,
		Can360 = 4151,
		Can1E0 = 4152,
		Can720 = 4153,
		Can721 = 4154,
		Can722 = 4155,
		Can723 = 4156,
		Can724 = 4157,
		Can725 = 4158,
		Can660 = 4159,
		Can406 = 4160,
		Can407 = 4161,
		Can408 = 4162,
		Can220 = 4163,
		Can17F = 4164,
		Can1DF = 4165,
		Can781 = 4166,
		Can782 = 4167,
		Can783 = 4168,
		Can784 = 4169,
		Can785 = 4170,
		Can786 = 4171,
		Can787 = 4172,
		Can788 = 4173,
		Can789 = 4174,
		Can78a = 4175,
		Can7a1 = 4176,
		Can7a2 = 4177,
		Can7a3 = 4178,
		Can7a4 = 4179,
		Can7a5 = 4180,
		Can7a6 = 4181,
		Can7a7 = 4182,
		Can7a8 = 4183,
		Can7a9 = 4184,
		Can7aa = 4185,
		Can790 = 4186,
		Can791 = 4187,
		Can780 = 4188,
		Can7a0 = 4189,
		Can7bf = 4190,
		Can105 = 4191,
		Can201 = 4192,
		Can101 = 4193,
		Can68F = 4194,
		Can1DE = 4195,
		Can020t = 4200,
		Can021t = 4201,
		Can022t = 4202,
		Can023t = 4203,
		Can024t = 4204,
		Can025t = 4205,
		Can026t = 4206,
		Can027t = 4207,
		Can028t = 4208,
		Can029t = 4209,
		Can02at = 4210,
		Can02bt = 4211,
		Can02ct = 4212,
		Can02dt = 4213,
		Can02et = 4214,
		Can02ft = 4215,
		Can030t = 4216,
		Can041t = 4221,
		Can042t = 4222,
		Can043t = 4223,
		Can044t = 4224,
		Can045t = 4225,
		Can046t = 4226,
		Can047t = 4227,
		Can048t = 4228,
		Can049t = 4229,
		Can04at = 4230,
		Can04bt = 4231,
		Can04ct = 4232,
		Can04dt = 4233,
		Can04et = 4234,
		Can04ft = 4235,
		Can050t = 4236,
		Can061t = 4241,
		Can062t = 4242,
		Can063t = 4243,
		Can064t = 4244,
		Can065t = 4245,
		Can066t = 4246,
		Can067t = 4247,
		Can068t = 4248,
		Can069t = 4249,
		Can06at = 4250,
		Can06bt = 4251,
		Can06ct = 4252,
		Can06dt = 4253,
		Can06et = 4254,
		Can06ft = 4255,
		Can070t = 4256,
		Can081t = 4261,
		Can082t = 4262,
		Can083t = 4263,
		Can084t = 4264,
		Can085t = 4265,
		Can086t = 4266,
		Can087t = 4267,
		Can088t = 4268,
		Can089t = 4269,
		Can08at = 4270,
		Can08bt = 4271,
		Can08ct = 4272,
		Can08dt = 4273,
		Can08et = 4274,
		Can08ft = 4275,
		Can090t = 4276,
		Can0a1t = 4281,
		Can0a2t = 4282,
		Can0a3t = 4283,
		Can0a4t = 4284,
		Can0a5t = 4285,
		Can0a6t = 4286,
		Can0a7t = 4287,
		Can0a8t = 4288,
		Can0a9t = 4289,
		Can0aat = 4290,
		Can0abt = 4291,
		Can0act = 4292,
		Can0adt = 4293,
		Can0aet = 4294,
		Can0aft = 4295,
		Can0b0t = 4296,
		Can0c1t = 4301,
		Can0c2t = 4302,
		Can0c3t = 4303,
		Can0c4t = 4304,
		Can0c5t = 4305,
		Can0c6t = 4306,
		Can0c7t = 4307,
		Can0c8t = 4308,
		Can0c9t = 4309,
		Can0cat = 4310,
		Can0cbt = 4311,
		Can0cct = 4312,
		Can0cdt = 4313,
		Can0cet = 4314,
		Can0cft = 4315,
		Can0d0t = 4316,
		Can501t = 4320,
		Can301t = 4321,
		Can302t = 4322,
		Can303t = 4323,
		Can160t = 4324,
		Can320t = 4325,
		Can700t = 4326,
		Can340t = 4327,
		Can120t = 4328,
		Can710t = 4329,
		Can711t = 4330,
		Can712t = 4331,
		Can713t = 4332,
		Can200t = 4333,
		Can100t = 4334,
		Can401t = 4335,
		Can402t = 4336,
		Can403t = 4337,
		Can140t = 4338,
		Can404t = 4339,
		Can1A0t = 4340,
		Can405t = 4341,
		Can180t = 4342,
		Can380t = 4343,
		Can681t = 4344,
		Can682t = 4345,
		Can683t = 4346,
		Can684t = 4347,
		Can1C1t = 4348,
		Can1C2t = 4349,
		Can640t = 4350,
		Can360t = 4351,
		Can1E0t = 4352,
		Can720t = 4353,
		Can721t = 4354,
		Can722t = 4355,
		Can723t = 4356,
		Can724t = 4357,
		Can725t = 4358,
		Can660t = 4359,
		Can406t = 4360,
		Can407t = 4361,
		Can408t = 4362,
		Can220t = 4363,
		Can17Ft = 4364,
		Can1DFt = 4365,
		Can781t = 4366,
		Can782t = 4367,
		Can783t = 4368,
		Can784t = 4369,
		Can785t = 4370,
		Can786t = 4371,
		Can787t = 4372,
		Can788t = 4373,
		Can789t = 4374,
		Can78at = 4375,
		Can7a1t = 4376,
		Can7a2t = 4377,
		Can7a3t = 4378,
		Can7a4t = 4379,
		Can7a5t = 4380,
		Can7a6t = 4381,
		Can7a7t = 4382,
		Can7a8t = 4383,
		Can7a9t = 4384,
		Can7aat = 4385,
		Can790t = 4386,
		Can791t = 4387,
		Can780t = 4388,
		Can7a0t = 4389,
		Can7bft = 4390,
		Can105t = 4391,
		Can201t = 4392,
		Can101t = 4393,
		Can68Ft = 4394,
		Can1DEt = 4395,
		[Description( "port1424 TTL Dio" )]
		StatOwnerTTL1 = 4401,
		[Description( "port1424 TTL Dio" )]
		StatOwnerTTL2 = 4402,
		[Description( "TTL out owner" )]
		StatOwnerRelay1 = 4403,
		[Description( "TTL out owner" )]
		StatOwnerRelay2 = 4404,
		[Description( "Options from string file for the optical extensometer" )]
		StatOspOptions = 4420,
		[Description( "measured temperature via ADC" )]
		StatOspMeasTemp = 4421,
		[Description( "calibrated temperature for the sensor" )]
		StatOspCalTemp = 4422,
		[Description( "current gain factor" )]
		StatOspGain = 4423,
		[Description( "final correction factor applied" )]
		StatOspCorrFactor = 4424,
		[Description( "Track when we've finished accumulating the ADC" )]
		StatOspAccumFlags = 4425,
		[Description( "The ADC accum temperature to determine the stable point" )]
		StatOspAccumTemp = 4426,
		[Description( "Total values accumulated at start up that are good" )]
		StatOspAccumCount = 4427,
		[Description( "Max value of FIR filter minus steady value" )]
		StatFirPeakDev = 4428,
		[Description( "Max Range of last 5 FIR samples" )]
		StatFirStdDev = 4429,
		[Description( "Slope between sample N/4 - 3N/4" )]
		StatFirLsqSlope = 4430,
		[Description( "File names" )]
		FileTrace = 4501,
		FileWinCE = 4502,
		FileLincodr = 4503,
		FilePhaseFire = 4504,
		FilePower = 4505,
		FileFcoPrt = 4506,
		FileStator = 4507,
		FileStepperBnc = 4508,
		FilePeltier = 4509,
		GpibCommand = 4601,
		GpibOptBits = 4602,
		GpibRegister = 4603,
		GpibTxString = 4604,
		GpibRxPrefix = 4605,
		GpibRxSuffix = 4606,
		GpibRxString = 4607,
		GpibRxFormat = 4608,
		GpibStatus = 4609,
		GpibTxStrlen = 4610,
		GpibTxChksum = 4611,
		GpibRxStrlen = 4612,
		GpibRxChksum = 4613,
		GpibRxHdrStrlen = 4614,
		GpibRxHdrChksum = 4615,
		GpibTemp = 4616,
		GpibInfo = 4617,
		GpibDetaCmd = 4620,
		GpibDetaOptbits = 4621,
		GpibDetaAddress = 4622,
		GpibDetaFreq = 4623,
		GpibDetaVolts = 4624,
		GpibDetaAperture = 4625,
		GpibDetaUpdTime = 4626,
		GpibDetaIdent = 4627,
		GpibDetaSetup = 4628,
		GpibDetaStatus = 4629,
		GpibDetaOpStatus = 4630,
		GpibHvCmd = 4640,
		GpibHvOptbits = 4641,
		GpibHvAddress = 4642,
		GpibHvDcVolts = 4643,
		GpibHvAcFreq = 4644,
		GpibHvAcVolts = 4645,
		GpibHvTime = 4646,
		GpibHvScale = 4647,
		GpibHvIdent = 4648,
		GpibHvSetup = 4649,
		GpibHvMaxV = 4650,
		GpibHvMaxF = 4651,
		GpibHvMaScale = 4652,
		GpibHvDelay = 4653,
		GpibHvDefaults = 4654,
		GpibHvMinF = 4655,
		GpibHvStatus = 4656,
		[Description( "WG Commands" )]
		UvCmd = 4660,
		UvOptbits = 4661,
		UvDelay = 4662,
		UvTime = 4663,
		UvApertureOut = 4664,
		UvApertureIn = 4665,
		UvStatus = 4666,
		UvScale = 4667,
		UvOffset = 4668,
		[Description( "BIT Commands" )]
		BitCmd = 4670,
		BitOptbits = 4671,
		BitOutput = 4672,
		BitInput = 4673,
		[Description( "analog to digital extended file operands" )]
		AdcCmd = 4680,
		[Description( "ADC.OPT param settings" )]
		AdcOptbits = 4681,
		AdcScale = 4682,
		AdcOffset = 4683,
		[Description( "array of IEEE-488 operands" )]
		AdcRate = 4684,
		[Description( "ADC.RAW_1" )]
		Adc1Raw = 4685,
		[Description( "ADC.RAW_2" )]
		Adc2Raw = 4686,
		[Description( "ADC.RAW_3" )]
		Adc3Raw = 4687,
		[Description( "ADC.RAW_4" )]
		Adc4Raw = 4688,
		[Description( "analog output extended file operands" )]
		DacCmd = 4690,
		[Description( "DAC.OPT param settings" )]
		DacOptbits = 4691,
		DacScale = 4692,
		DacOffset = 4693,
		[Description( "DAC.OUTVAL" )]
		DacOutval = 4694,
		[Description( "DAC.OUT_NORM" )]
		DacOutNormVal = 4695,
		[Description( "DAC.OUT_BIN" )]
		DacOutBinVal = 4696,
		ErrDetaRxFreq = 4701,
		ErrDetaReqFreq = 4702,
		ErrDetaRxCDStat = 4703,
		ErrDetaTxTrig = 4704,
		[Description( "ErrDatasendCMD" )]
		ErrDetaData = 4705,
		ErrGpib1 = 4711,
		ErrGpib2 = 4712,
		ErrGpib3 = 4713,
		ErrGpib4 = 4714,
		ErrGpib5 = 4715,
		ErrGpib6 = 4716,
		ErrGpib7 = 4717,
		ErrGpib8 = 4718,
		ErrGpib9 = 4719,
		ErrDetaAbort = 4720,
		ErrDetaInit1 = 4721,
		ErrDetaInit2 = 4722,
		ErrDetaInit3 = 4723,
		ErrDetaInit4 = 4724,
		ErrDetaGetData = 4725,
		ErrDetaAperture = 4726,
		ErrDetaSetup1 = 4727,
		ErrDetaSetup2 = 4728,
		ErrDetaSetup3 = 4729,
		ErrDetaStop = 4730,
		[Description( "Environmental availability DMA" )]
		DmaEnvAvail = 4740,
		[Description( "Environmental availability DMA" )]
		DmaEnvSelect = 4741,
		[Description( "dma polled UUT status bit" )]
		DmaRs232EnvRunning = 4742,
		[Description( "probably not used" )]
		DmaEventTimerDelay = 4745,
		DmaEventTimerDuration = 4746,
		DmaEventTimeLeftDelay = 4747,
		DmaEventTimeLeftDuration = 4748,
		EhpUprPropIso = 4780,
		[Description( "integral term for derivative PID" )]
		EhpUprIntegIso = 4781,
		[Description( "derivative term for controller" )]
		EhpUprDerivIso = 4782,
		[Description( "time constant for PID control" )]
		EhpUprTauIso = 4783,
		EhpLwrPropIso = 4784,
		[Description( "integral term for derivative PID" )]
		EhpLwrIntegIso = 4785,
		[Description( "derivative term for controller" )]
		EhpLwrDerivIso = 4786,
		[Description( "time constant for PID control" )]
		EhpLwrTauIso = 4787,
		EhpPropRamp = 4790,
		EhpIntegRamp = 4791,
		EhpDerivRamp = 4792,
		TempFcoOPvalue = 4796,
		[Description( "Memorias var params to run PID" )]
		TempFcoOIvalue = 4797,
		[Description( "Memorias var params to run PID" )]
		TempFcoODvalue = 4798,
		[Description( "FCO power upper bath operand" )]
		TempFcoPower = 4799,
		[Description( "Environmental cabinet port temperatures" )]
		TempExtPrt1 = 4801,
		[Description( "Environmental cabinet port temperatures" )]
		TempExtPrt2 = 4802,
		[Description( "Environmental cabinet port temperature" )]
		TempExtPrt3 = 4803,
		[Description( "Environmental cabinet port temperatures" )]
		TempExtPrt4 = 4804,
		TempExtPrt5 = 4805,
		[Description( "Environmental cabinet port temperatures" )]
		TempExtPrt6 = 4806,
		[Description( "Environmental cabinet port temperature" )]
		TempExtPrt7 = 4807,
		[Description( "Environmental cabinet port temperatures" )]
		TempExtPrt8 = 4808,
		[Description( "Environmental cabinet port temperatures" )]
		TempExtPrt9 = 4809,
		[Description( "Environemntal cabinet port temperature" )]
		TempExtPrt10 = 4810,
		[Description( "Environmental cabinet port temperatures" )]
		TempExtPrt11 = 4811,
		TempExtPrt12 = 4812,
		[Description( "Environmental cabinet PWM values" )]
		TempPwmDebug = 4840,
		[Description( "Environmental cabinet PWM values" )]
		TempUprPwm = 4841,
		TempLwrPwm = 4842,
		[Description( "Environmental cabinet PWM values" )]
		TempDebug1 = 4843,
		[Description( "Environmental cabinet PWM values" )]
		TempDebug2 = 4844,
		[Description( "Environmental cabinet PWM values" )]
		TempDebug3 = 4845,
		[Description( "Environmental cabinet determined temperatures" )]
		TempDebug4 = 4846,
		TempDebug5 = 4847,
		TempDebug6 = 4848,
		TempDebug7 = 4849,
		TempHistory0 = 4850,
		TempHistory1 = 4851,
		TempHistory2 = 4852,
		TempHistory3 = 4853,
		TempHistory4 = 4854,
		TempHistory5 = 4855,
		TempHistory6 = 4856,
		TempHistory7 = 4857,
		TempHistory8 = 4858,
		[Description( "Environmental cabinet Accumulated temperatures" )]
		TempTimeHist0 = 4870,
		TempTimeHist1 = 4871,
		TempTimeHist2 = 4872,
		TempTimeHist3 = 4873,
		TempTimeHist4 = 4874,
		TempTimeHist5 = 4875,
		TempTimeHist6 = 4876,
		TempTimeHist7 = 4877,
		TempTimeHist8 = 4878,
		[Description( "Environmental cabinet Isothermal temp" )]
		TempIsoTemp = 4890,
		[Description( "Environmental cabinet isothermal time" )]
		TempIsoTime = 4891,
		[Description( "Environmental cabinet ramp end" )]
		TempRampEnd = 4892,
		[Description( "Environmental cabinet ramp time" )]
		TempRampTime = 4893,
		[Description( "Environmental cabinet RTC error signal" )]
		TempRampRate = 4894,
		[Description( "Q800 Spline generated setpt" )]
		TempDmaQ800Spline = 4897,
		[Description( "Cal Module Status Bits" )]
		TCCalStatBits = 4898,
		[Description( "Cal Module Option codes" )]
		TCCalOptBits = 4899,
		[Description( "Sample temperature calibration mVolt measurement" )]
		TCCorrMeasSampCh = 4900,
		[Description( "Sample temperature calibration Offset value" )]
		TCCorrOfstSampCh = 4901,
		[Description( "Sample thermal ambient or hi temp in degreeC" )]
		TCCalSampChTempAmb = 4902,
		[Description( "Sample thermal ambient or hi offset in mVolts" )]
		TCCalSampChOfstAmb = 4903,
		[Description( "Sample thermal liquid-N2 temp in degreeC" )]
		TCCalSampChTempN2 = 4904,
		[Description( "Sample thermal liquid-N2 offset in mVolts" )]
		TCCalSampChOfstN2 = 4905,
		[Description( "Sample thermal calibration y-intercept" )]
		TCCalSampChSlope = 4906,
		[Description( "Furnace air temperature calibration mVolt measurement" )]
		TCCorrMeasAirCh = 4910,
		[Description( "Furnace air temperature calibration Offset value" )]
		TCCorrOfstAirCh = 4911,
		[Description( "Furnace air thermal ambient or hi temp in degreeC" )]
		TCCalAirChTempAmb = 4912,
		[Description( "Furnace air thermal ambient or hi offset in mVolts" )]
		TCCalAirChOfstAmb = 4913,
		[Description( "Furnace air thermal liquid-N2 temp in degreeC" )]
		TCCalAirChTempN2 = 4914,
		[Description( "Furnace air thermal liquid-N2 offset in mVolts" )]
		TCCalAirChOfstN2 = 4915,
		[Description( "Furnace air thermal calibration y-intercept" )]
		TCCalAirChSlope = 4916,
		[Description( "Heat exchanger temperature calibration mVolt measurement" )]
		TCCorrMeasHtExchCh = 4920,
		[Description( "Heat exchanger temperature calibration Offset value" )]
		TCCorrOfstHtExchCh = 4921,
		[Description( "Hx air thermal ambient or hi temp in degreeC" )]
		TCCalHtExchChTempAmb = 4922,
		[Description( "Hx air thermal ambient or hi offset in mVolts" )]
		TCCalHtExchChOfstAmb = 4923,
		[Description( "Hx air thermal liquid-N2 temp in degreeC" )]
		TCCalHtExchChTempN2 = 4924,
		[Description( "Hx air thermal liquid-N2 offset in mVolts" )]
		TCCalHtExchChOfstN2 = 4925,
		[Description( "Hx air thermal calibration y-intercept" )]
		TCCalHtExchChSlope = 4926,
		[Description( "Support flange temp module Max temp from thermocouple" )]
		TCCalFlangeChTempAmb = 4932,
		[Description( "Support flange temp ambient mVolts" )]
		TCCalFlangeChOfstAmb = 4933,
		[Description( "Support flange temp module liquid-N2 temp from thermocouple" )]
		TCCalFlangeChTempN2 = 4934,
		[Description( "Liquid-N2 ambient mVolts" )]
		TCCalFlangeChOfstN2 = 4935,
		[Description( "Linear calibration y-intercept" )]
		TCCalFlangeChSlope = 4936,
		[Description( "Heating cooling rate hold" )]
		TempDmaRampRateHold = 4940,
		[Description( "eot flag" )]
		TempDmaRampEotFlag = 4941,
		[Description( "eot temperature" )]
		TempDmaRampEotTemp = 4942,
		[Description( "temp ramp fault correction" )]
		TempDmaPidSlope = 4945,
		[Description( "Current TC proportional gain value" )]
		TempDmaPidgain = 4946,
		[Description( "Frozen gain minimum" )]
		TempDmaPidGainMin = 4947,
		[Description( "Range for auto ramp gain schedulne" )]
		TempDmaPidGainDelta = 4948,
		[Description( "TC ramp slope in C per second" )]
		TempDmaSlopeFrozen = 4949,
		[Description( "Iso on ramp flag" )]
		TempDmaIsoFlag = 4950,
		[Description( "Iso on ramp setpoint" )]
		TempDmaIsoTemp = 4951,
		[Description( "Iso on ramp length" )]
		TempDmaIsoTimeLen = 4952,
		[Description( "setpt ramp fualt correction" )]
		TempDmaRampSetptFlag = 4953,
		[Description( "eot ramp rate" )]
		TempDmaRampRate = 4954,
		[Description( "eot ramp end" )]
		TempDmaRampEndTemp = 4955,
		[Description( "remaining time for the rant" )]
		TempDmaRampTime = 4956,
		[Description( "Calculated TC PID module variables" )]
		TempDmaPcoeff = 4957,
		TempDmaIcoeff = 4958,
		TempDmaDcoeff = 4959,
		TempDmaPterm = 4960,
		TempDmaIterm = 4961,
		TempDmaDterm = 4962,
		TempDmaPerr = 4963,
		TempDmaPerrOfst = 4964,
		TempDmaIerr = 4965,
		TempDmaIerrOfst = 4966,
		[Description( "designator for the type of thermocouple in use" )]
		TempDmaTcType = 4967,
		[Description( "operand bits for reheat or cooldown" )]
		TempDmaCtrlDirection = 4968,
		[Description( "Power Amplifier Board Submodule variables" )]
		TempPwrBrdPwrMeas = 4969,
		[Description( "heater current measured rms" )]
		TempPwrBrdHtrCur = 4970,
		[Description( "Heater voltage measured rms" )]
		TempPwrBrdHtrVrms = 4971,
		[Description( "heater power commanded" )]
		TempPwrBrdPwrCmd = 4972,
		[Description( "electrical line voltage measured rms" )]
		TempPwrBrdLineVrms = 4973,
		[Description( "line frequency" )]
		TempPwrBrdLineFreq = 4974,
		[Description( "Power Interface Submodule Board variables" )]
		TempIfcBrdMgtHtrCmd = 4975,
		TempIfcBrdUfrmHtrCmd = 4976,
		TempIfcBrdLfrmHtrCmd = 4977,
		[Description( "Submodule operands to set the PID control algorithms" )]
		TempDmaUfrmPcoeff = 4978,
		TempDmaUfrmIcoeff = 4979,
		TempDmaLfrmPcoeff = 4980,
		TempDmaLfrmIcoeff = 4981,
		TempDmaMgntPcoeff = 4982,
		TempDmaMgntIcoeff = 4983,
		[Description( "Calculated PID Submodule operands" )]
		TempDmaUfrmPterm = 4984,
		TempDmaUfrmIterm = 4985,
		TempDmaLfrmPterm = 4986,
		TempDmaLfrmIterm = 4987,
		TempDmaMgntPterm = 4988,
		TempDmaMgntIterm = 4989,
		[Description( "Control Setpoints of the subsystem" )]
		TempDmaUprFrmSetpt = 4990,
		TempDmaLwrFrmSetpt = 4991,
		TempDmaMagnetSetpt = 4992,
		[Description( "Gas Control submodule variables" )]
		TempGcaBrdLnLevel = 4993,
		TempGcaBrdTankPress = 4994,
		TempGcaBrdHtrPwr = 4995,
		[Description( "TDB status flags" )]
		TempDmaTempReportFlags = 4996,
		[Description( "Average Sample temperature measured" )]
		TempDmaTempReportAvg = 4997,
		[Description( "number of temperature datapoints averaged" )]
		TempDmaTempReportCount = 4998,
		[Description( "measured time on equilibration timer" )]
		TempDmaTimeOnEquil = 4999,
		[Description( "5*x SPARE PARAMETERS TO BE EXCLUDED FROM INSTRUMENT.DEF" )]
		SPSpares1 = 5000,
		[Description( "Magnet temp correction of force rod SLOPE" )]
		SPMagTempScale = 5029,
		[Description( "Force Rod SCALE constants dependant on Frt voltage in Volts" )]
		SPFrtScaleLow = 5030,
		[Description( "Force Rod SCALE constants dependant on Frt voltage in Volts" )]
		SPFrtScaleMid = 5031,
		[Description( "Force Rod SCALE constants dependant on Frt voltage in Volts" )]
		SPFrtScaleHi = 5032,
		[Description( "compliance correction factor" )]
		SPCmpScale = 5033,
		[Description( "normal xducer voltage to force SCALE" )]
		SPNrmScale = 5034,
		[Description( "DSP.FRQ linear multiplier" )]
		SPFrqScale = 5035,
		[Description( "TRUE indicates that the 'AROUND' axis is rotating" )]
		SPEndAroundFlag = 5036,
		[Description( "xducer inertia for torque correction" )]
		SPXducerInertia = 5037,
		[Description( "tool inertia for torque correction" )]
		SPToolInertia = 5038,
		[Description( "motor inertia for torque correction" )]
		SPMotorInertia = 5039,
		[Description( "DSP.IIRFILTERQ" )]
		SPIIRFilterQ = 5040,
		[Description( "plant gain at DC" )]
		SPPosnFilterQ = 5041,
		[Description( "load characterization" )]
		SPPosnFilterOmega = 5042,
		[Description( "torque loop integrator clamp" )]
		SPFrictionFeedfwd = 5043,
		[Description( "IMPAIR_XDUCER.INERT for fluid bath" )]
		SPBathInertia = 5044,
		[Description( "User defined torque phase lag" )]
		SPUserTqPhase = 5045,
		[Description( "Torque lag low frequency pole" )]
		SPTqLagLoFreqA0 = 5046,
		[Description( "Torque lag low frequency pole" )]
		SPTqLagLoFreqA1 = 5047,
		[Description( "torque phase low frequecny lead parameter" )]
		SPTqLagLoFreqA2 = 5048,
		[Description( "Torque lag middle frequency pole" )]
		SPTqLagMidFreqA0 = 5049,
		[Description( "Torque lag middle frequency pole" )]
		SPTqLagMidFreqA1 = 5050,
		[Description( "torque phase middle frequecny lead parameter" )]
		SPTqLagMidFreqA2 = 5051,
		[Description( "Torque lag high frequency pole" )]
		SPTqLagHiFreqA0 = 5052,
		[Description( "Torque lag high frequency pole" )]
		SPTqLagHiFreqA1 = 5053,
		[Description( "torque phase high frequecny lead parameter" )]
		SPTqLagHiFreqA2 = 5054,
		[Description( "Torque CORRECTION curve fit coefficients" )]
		SPTqMagCorrA0 = 5055,
		[Description( "Torque CORRECTION curve fit coefficients" )]
		SPTqMagCorrA1 = 5056,
		[Description( "torque magnitude 3rd order fit curve" )]
		SPTqMagCorrA2 = 5057,
		[Description( "torque magnitude 3rd order fit curve" )]
		SPTqMagCorrA3 = 5058,
		[Description( "torque magnitude 3rd order fit curve" )]
		SPTqMagCorrA4 = 5059,
		[Description( "Torque Correction Phase Correction" )]
		SPTqPhaseCorrA0 = 5060,
		[Description( "Torque Correction Phase Correction" )]
		SPTqPhaseCorrA1 = 5061,
		[Description( "torque phase correction curve fit" )]
		SPTqPhaseCorrA2 = 5062,
		[Description( "torque phase correction curve fit" )]
		SPTqPhaseCorrA3 = 5063,
		[Description( "torque distortion" )]
		SPTrqDisp = 5064,
		[Description( "phase correction parameters enabled" )]
		SPPhaseCorrSelect = 5065,
		[Description( "Edge of page Gain correction" )]
		SPPgaPhaseCorr = 5066,
		[Description( "Edge of page Phase correction" )]
		SPPgaPhaseOfst = 5067,
		[Description( "Xducer compliance correction" )]
		SPXducerCmpCorr = 5068,
		[Description( "Motor compliance torque correction" )]
		SPMotorCompliance = 5069,
		[Description( "FRT compliance torque correction" )]
		SPFrtCompliance = 5070,
		[Description( "Magnet correction calibration temperature" )]
		SPMagnetCalTemp = 5071,
		[Description( "FRT factor for force change correction" )]
		SPForceTempFactor = 5072,
		SPSpareAA = 5073,
		SPSpareAB = 5074,
		SPSpareAC = 5075,
		[Description( "Piecewise linear torque offset correction" )]
		SPTqMagCorrFlA0 = 5076,
		[Description( "Piecewise linear torque offset correction" )]
		SPTqMagCorrFlA1 = 5077,
		[Description( "Piecewise linear torque offset correction" )]
		SPTqMagCorrFlA2 = 5078,
		[Description( "Piecewise linear torque offset correction" )]
		SPTqMagCorrFlA3 = 5079,
		[Description( "Piecewise linear torque offset correction" )]
		SPTqMagCorrFlA4 = 5080,
		[Description( "Piecewise linear torque offset correction" )]
		SPTqPhaseCorrFlA0 = 5081,
		[Description( "Piecewise linear torque offset correction" )]
		SPTqPhaseCorrFlA1 = 5082,
		[Description( "Piecewise linear torque offset correction" )]
		SPTqPhaseCorrFlA2 = 5083,
		[Description( "Piecewise linear torque offset correction" )]
		SPTqPhaseCorrFlA3 = 5084,
		[Description( "Piecewise linear torque offset correction" )]
		SPTqPhaseCorrFlA4 = 5085,
		[Description( "Initial phase offset measurement" )]
		SPInitIterStress = 5086,
		[Description( "Stationary signal inertia compensation" )]
		SPStaticForceIntegralGain = 5087,
		[Description( "Piecewise polynomial magnitude correction" )]
		SPDmaMotForceMagA0 = 5088,
		[Description( "Piecewise polynomial magnitude correction" )]
		SPDmaMotForceMagA1 = 5089,
		[Description( "Piecewise polynomial magnitude correction" )]
		SPDmaMotForceMagA2 = 5090,
		[Description( "Piecewise polynomial phase correction" )]
		SPDmaMotForcePhaseA0 = 5091,
		[Description( "Piecewise polynomial phase correction" )]
		SPDmaMotForcePhaseA1 = 5092,
		[Description( "Piecewise polynomial phase correction" )]
		SPDmaMotForcePhaseA2 = 5093,
		[Description( "Inertia compensation?force" )]
		SPInertiaComp = 5094,
		[Description( "Static tension force applied to sample" )]
		SPTensionForce = 5095,
		[Description( "Sample Strain Signal Offset" )]
		SPDacAAOfst = 5096,
		[Description( "Sample Strain Signal Offset" )]
		SPDacBBOfst = 5097,
		[Description( "Sample Strain Signal Offset" )]
		SPDacCCOfst = 5098,
		[Description( "Sample Strain Signal Offset" )]
		SPDacDDOfst = 5099,
		[Description( "SPARE PARAMETERS TO BE EXCLUDED FROM" )]
		SPSpares6 = 5100,
		[Description( "<100Hz for notch degaussing" )]
		SPNotchFrq = 5102,
		SPMotPidSetSel = 5103,
		[Description( "is Map on" )]
		SPMapEna = 5104,
		SPMapPass1 = 5105,
		[Description( "two passes needed before move" )]
		SPMapPass2 = 5106,
		[Description( "use electric impairments" )]
		SPDoImpairments = 5107,
		[Description( "Encoder calibration?remove jitter" )]
		SPDoEncRemain = 5108,
		[Description( "Encoder calibration curves" )]
		SPNumMapRevs = 5109,
		[Description( "Inner velocity loop enable" )]
		SPInnerVelLoopEna = 5110,
		[Description( "torque range gain switching" )]
		SPTqRange = 5111,
		SPUseImpairments = 5112,
		SPMaxGainIx = 5113,
		[Description( "filter bandwith SP_CONSTs" )]
		SPTqFiltSel = 5114,
		SPVelLoopClamp = 5115,
		[Description( "Strain DAC Scaling" )]
		SPStrainDacScale = 5116,
		[Description( "Edge of Page Strain gain correction" )]
		SPPgaPhaseCorrStn = 5117,
		[Description( "Edge of Page Strain Offset correction" )]
		SPPgaPhaseOfstStn = 5118,
		[Description( "Encoder Index pulse calibration during scheduled period tests" )]
		SPEncIndxTestEn = 5119,
		[Description( "Indication of torque measure capability" )]
		SPZeroInputAvgTime = 5120,
		SPComplianceDir = 5121,
		[Description( "Encoder calibration?fadfadfs" )]
		SPDmaEncCalFlags = 5122,
		[Description( "Motor Control Flags" )]
		SPMotorFlags = 5123,
		SPSpare8 = 5124,
		[Description( "Square wave calibration flag" )]
		SPSquareWaveFlag = 5200,
		[Description( "Heater signals saved with data" )]
		SPSaveHeaterSigsFlag = 5201,
		[Description( "Sinusoidal Strain filter" )]
		SPSinStrnFiltFlag = 5202,
		[Description( "bypass torque correction" )]
		SPBypassTqCorrFlag = 5203,
		[Description( "eliminate torque 2nd and 3rd harmonics" )]
		SPBypassTqOfstFlag = 5204,
		[Description( "Instrument UI display *100" )]
		SPFreqDisplay = 5205,
		[Description( "TRUE indicates that the 'AROUND' axis is rotating" )]
		SPEndAroundSwap = 5206,
		SPFloat1Index = 5207,
		[Description( "counter for transient data average" )]
		SPTransAvgWindow = 5208,
		[Description( "Pat's fudging factor for Oven Elements" )]
		SPInt9 = 5209,
		[Description( "selection of Strain OSP to be used" )]
		SPOpenLoopStrs = 5210,
		[Description( "lotta spares" )]
		SPNormStrnDacScale = 5211,
		SPSupercharger = 5212,
		[Description( "blammo!" )]
		SPCurrentPidIndex = 5213,
		SPSpares42 = 5214,
		[Description( "Spline Table Length" )]
		SPSplineTblLength = 5215,
		[Description( "Spline Norm Table Length" )]
		SPSplineNormTblLen = 5216,
		[Description( "Disables Hardware Cal Enhanced Stop and the Gap Limits" )]
		SPGapLimitDisable = 5217,
		SPSpares46 = 5218,
		SPSpares47 = 5219,
		SPSpares48 = 5220,
		SPSpares49 = 5221,
		SPSpares50 = 5222,
		SPSpares51 = 5223,
		SPSpares52 = 5224,
		SPSpares53 = 5225,
		SPSpares54 = 5226,
		SPSpares55 = 5227,
		[Description( "lotsa spares again" )]
		SPSpares9 = 5228,
		[Description( "normal force low frequency lag cal" )]
		SPNrmLagLoFreq = 5256,
		[Description( "normal force mid frequency lag cal" )]
		SPNrmLagMidFreq = 5257,
		[Description( "normal force high frequency lag cal" )]
		SPNrmLagHiFreq = 5258,
		[Description( "normal force phase offset" )]
		SPNormPhaseOfst = 5259,
		[Description( "Xducer mass moved from Impairments" )]
		SPXducerMass = 5260,
		[Description( "Non-dimensional damping coefficient for the Xducer" )]
		SPXducerNormDamping = 5261,
		[Description( "Non-dimensional spring constant for the Xducer" )]
		SPXducerNormSpringConst = 5262,
		[Description( "Mass of the Tool" )]
		SPToolMass = 5263,
		[Description( "Dampened Transducer Correction Factor #1" )]
		SPNormPosnCorr1 = 5264,
		[Description( "Dampened Transducer Correction Factor #2" )]
		SPNormPosnCorr2 = 5265,
		[Description( "Motor Force Threshold Set Point" )]
		SPDampedForceThreshold = 5266,
		[Description( "Gain Term for iterative stress function" )]
		SPIterativeStressGain = 5267,
		[Description( "Bandwidth Scaling Factor" )]
		SPBwScaleFactor = 5268,
		SPSpares30 = 5269,
		[Description( "DMA Sin Offset" )]
		SPDmaEncSinOfst = 5270,
		[Description( "Encoder1 Cos Offset (Old)" )]
		SPDmaEncCosOfst = 5271,
		[Description( "DMA Encoder1 Cos Gain (Old)" )]
		SPDmaEncCosGain = 5272,
		[Description( "DMA Encoder1 Cos Phase (Old)" )]
		SPDmaEncCosPhase = 5273,
		[Description( "Static Iterative POsition Controller Integral Gain" )]
		SPStaticPosnIntegralGain = 5274,
		[Description( "Compressed spline array of top freqs" )]
		SPSplineTblFreq = 5275,
		[Description( "floating point spline spacing" )]
		SPSplineTblMag = 5307,
		[Description( "" )]
		SPSplineTblMagDeriv = 5339,
		[Description( "floating point phase spline spacing" )]
		SPSplineTblPhase = 5371,
		[Description( "" )]
		SPSplineTblPhaseDeriv = 5403,
		[Description( "spline NORM spacing. - 86 Hz" )]
		SPSplNrmTblFreq = 5435,
		[Description( "" )]
		SPSplNrmTblPhase = 5459,
		[Description( "" )]
		SPSplNrmTblPhaseDeriv = 5483,
		[Description( "Power status" )]
		StatBitsPower = 5500,
		[Description( "SP_CONST forcelim" )]
		SPGapForceLim = 5507,
		[Description( "SP_CONST gaprate" )]
		SPGapRateLim = 5508,
		[Description( "SP_CONST upposnlim" )]
		SPGapUpPosnLim = 5509,
		[Description( "SP_CONST dnposnlim" )]
		SPGapDnPosnLim = 5510,
		[Description( "StrainFactor" )]
		SPOspStrnFactor = 5511,
		[Description( "GasControl pressure switches" )]
		StatBitsAirPress = 5512,
		[Description( "Env cabinet stat bits for upper" )]
		StatBitsUpperEnv = 5513,
		[Description( "Env cabinet stat bits for lower" )]
		StatBitsLowerEnv = 5514,
		[Description( "Env cabinet stat bits for general" )]
		StatBitsEnvDevice = 5515,
		[Description( "fcoprt status bits" )]
		StatBitsStepper = 5520,
		[Description( "acq fco handshake" )]
		StatBitsUserAdc1 = 5521,
		[Description( "dspcodr handshake" )]
		StatBitsUserAdc2 = 5522,
		[Description( "error logger bits" )]
		StatBitsTorqAdc = 5523,
		[Description( "InfoTable status bits" )]
		StatBitsNormAdc = 5524,
		[Description( "motor status bits" )]
		StatBitsMotorPrt = 5530,
		[Description( "xducer status bits" )]
		StatBitsXducerPrt = 5535,
		[Description( "Compressed air box port1428 status 7:bits" )]
		StatBitsAirPrt1 = 5540,
		[Description( "Compressed air box port1428 status 7:bits" )]
		StatBitsAirPrt2 = 5541,
		[Description( "Compressed air box port1428 status 7:bits" )]
		StatBitsAirPrt3 = 5542,
		[Description( "fco status bits" )]
		StatBitsFco = 5543,
		[Description( "Args bits" )]
		StatBitsOvenCtl = 5550,
		[Description( "Args bits" )]
		StatBitsOvenTemp = 5551,
		[Description( "Args bits" )]
		StatBitsOvenLn2 = 5552,
		[Description( "Args bits" )]
		StatBitsEnvHtr = 5560,
		[Description( "Args bits" )]
		StatBitsEnvPrt1 = 5561,
		[Description( "Args bits" )]
		StatBitsEnvPrt2 = 5562,
		[Description( "Args bits" )]
		StatBitsEnvPrt3 = 5563,
		[Description( "Args bits" )]
		StatBitsEnvGas = 5564,
		[Description( "Args bits" )]
		StatBitsEnvCtrl = 5565,
		[Description( "Args bits" )]
		StatBitsMotError = 5566,
		[Description( "Args bits" )]
		StatBitsDspError = 5567,
		[Description( "Diagnostic Power supply status bits" )]
		StatBitsDmaPwr = 5568,
		[Description( "Diagnostic DMA status bits" )]
		StatBitsDmaIfaceIn = 5569,
		[Description( "Diagnostic DMA status bits" )]
		StatBitsDmaIfaceOut = 5570,
		[Description( "Diagnostic DMA gas consol8e status bits" )]
		StatBitsDmaGca = 5571,
		StatBitsDmaRHDesign = 5574,
		StatBitsDmaRHStat = 5575,
		StatBitsDmaRHSys = 5576,
		StatBitsDmaRHMfCtr = 5577,
		StatBitsDmaRHSat = 5578,
		StatBitsDmaRHHchbr = 5579,
		StatBitsDmaRHTxf = 5580,
		StatBitsDmaRHChlr = 5581,
		[Description( "tares applied to normal force measurement bit0=0 for RSA2 exception" )]
		StatDmaNormalTared = 5582,
		[Description( "current faults from furnace heater" )]
		StatBitsDmaFurnHtrFaults = 5583,
		[Description( "current faults from the fan" )]
		StatBitsDmaMtrEnvFaults = 5584,
		StatBitsDmaRhUnitFaults = 5585,
		[Description( "thermocouple faults since reboot" )]
		StatBitsDmaThrmcplFaults = 5586,
		[Description( "Gas controller faults since reboot" )]
		StatBitsDmaGcaFaults = 5587,
		[Description( "latched power fault check ervery 100ms" )]
		StatLatBitsDmaPwr = 5588,
		[Description( "latched status from dma manager" )]
		StatLatBitsDmaIfaceIn = 5589,
		[Description( "latched faults from gas controller" )]
		StatLatBitsDmaGca = 5590,
		[Description( "latched faults from the thermocouples" )]
		StatLatBitsDmaThrmcplFaults = 5591,
		[Description( "latched faults from furnace heaters" )]
		StatLatBitsDmaFurnHtrFaults = 5592,
		[Description( "latched faults from the fans" )]
		StatLatBitsDmaMtrEnvFaults = 5593,
		[Description( "latched faults from the gas controller" )]
		StatLatBitsDmaGcaFaults = 5594,
		[Description( "current status of abort in 1" )]
		StatAbortTime = 5595,
		[Description( "latched status of the RH head exchange device driver" )]
		StatLatBitsDmaRhFaults = 5596,
		[Description( "EVENT table event tracking head pointer" )]
		EventHead = 5601,
		[Description( "EVENT tracking tail pointer" )]
		EventTail = 5602,
		[Description( "container of event structures" )]
		EventArray = 5610,
		[Description( "container of event structures" )]
		EventSeqNo = 5611,
		[Description( "container of event structures" )]
		EventEventId = 5612,
		[Description( "container of event structures" )]
		EventTime = 5613,
		[Description( "container of event structures" )]
		EventParam1 = 5614,
		[Description( "container of event structures" )]
		EventParam2 = 5615,
		[Description( "container of event structures" )]
		EventCategory = 5616,
		[Description( "container of event structures" )]
		EventSeverity = 5617,
		[Description( "container of event structures" )]
		EventStringId = 5618,
		[Description( "container of event structures" )]
		EventCount = 5619,
		[Description( "Torque loop lincoder communication responses" )]
		StatBitsLincoder = 5650,
		[Description( "torqueLincoder bits" )]
		StatBitsKeypad = 5651,
		[Description( "Diagnostic Dma Power supply" )]
		StatDmaPos12VMeas = 5680,
		[Description( "volts measured" )]
		StatDmaNeg12VMeas = 5681,
		[Description( "Diagnostic power" )]
		StatDmaPos15VMeas = 5682,
		StatDmaNeg15VMeas = 5683,
		StatDmaPos20VMeas = 5684,
		StatDmaNeg20VMeas = 5685,
		StatDmaPos24VMeas = 5686,
		StatDmaErrorState = 5687,
		StatDmaErrorString = 5688,
		[Description( "Motor PID group 0"  )]
		MotorPid0P = 5700,
		[Description( "Motor PID group 0"  )]
		MotorPid0I = 5701,
		[Description( "Motor PID group 0"  )]
		MotorPid0D = 5702,
		[Description( "Motor PID group 0"  )]
		MotorPid0K = 5703,
		[Description( "Motor PID group 0"  )]
		MotorPid0Tau = 5704,
		[Description( "Motor PID group 1"  )]
		MotorPid1P = 5710,
		[Description( "Motor PID group 1"  )]
		MotorPid1I = 5711,
		[Description( "Motor PID group 1"  )]
		MotorPid1D = 5712,
		[Description( "Motor PID group 1"  )]
		MotorPid1K = 5713,
		[Description( "Motor PID group 1"  )]
		MotorPid1Tau = 5714,
		[Description( "Motor PID group 1"  )]
		MotorPid1IN = 5715,
		[Description( "Motor PID group 1"  )]
		MotorPid1KN = 5716,
		[Description( "Motor PID group 2"  )]
		MotorPid2P = 5720,
		[Description( "Motor PID group 2"  )]
		MotorPid2I = 5721,
		[Description( "Motor PID group 2"  )]
		MotorPid2D = 5722,
		[Description( "Motor PID group 2"  )]
		MotorPid2K = 5723,
		[Description( "Motor PID group 2"  )]
		MotorPid2Tau = 5724,
		[Description( "Motor PID group 3"  )]
		MotorPid3P = 5730,
		[Description( "Motor PID group 3"  )]
		MotorPid3I = 5731,
		[Description( "Motor PID group 3"  )]
		MotorPid3D = 5732,
		[Description( "Motor PID group 3"  )]
		MotorPid3K = 5733,
		[Description( "Motor PID group 3"  )]
		MotorPid3Tau = 5734,
		[Description( "Motor PID group 4"  )]
		MotorPid4P = 5740,
		[Description( "Motor PID group 4"  )]
		MotorPid4I = 5741,
		[Description( "Motor PID group 4"  )]
		MotorPid4D = 5742,
		[Description( "Motor PID group 4"  )]
		MotorPid4K = 5743,
		[Description( "Motor PID group 4"  )]
		MotorPid4Tau = 5744,
		[Description( "Motor PID group 5"  )]
		MotorPid5P = 5750,
		[Description( "Motor PID group 5"  )]
		MotorPid5I = 5751,
		[Description( "Motor PID group 5"  )]
		MotorPid5D = 5752,
		[Description( "Motor PID group 5"  )]
		MotorPid5K = 5753,
		[Description( "Motor PID group 5"  )]
		MotorPid5Tau = 5754,
		[Description( "Motor PID group 6"  )]
		MotorPid6P = 5760,
		[Description( "Motor PID group 6"  )]
		MotorPid6I = 5761,
		[Description( "Motor PID group 6"  )]
		MotorPid6D = 5762,
		[Description( "Motor PID group 6"  )]
		MotorPid6K = 5763,
		[Description( "Motor PID group 6"  )]
		MotorPid6Tau = 5764,
		[Description( "Motor PID group 7"  )]
		MotorPid7P = 5770,
		[Description( "Motor PID group 7"  )]
		MotorPid7I = 5771,
		[Description( "Motor PID group 7"  )]
		MotorPid7D = 5772,
		[Description( "Motor PID group 7"  )]
		MotorPid7K = 5773,
		[Description( "Motor PID group 7"  )]
		MotorPid7Tau = 5774,
		[Description( "Motor PID group 8"  )]
		MotorPid8P = 5780,
		[Description( "Motor PID group 8"  )]
		MotorPid8I = 5781,
		[Description( "Motor PID group 8"  )]
		MotorPid8D = 5782,
		[Description( "Motor PID group 8"  )]
		MotorPid8K = 5783,
		[Description( "Motor PID group 8"  )]
		MotorPid8Tau = 5784,
		[Description( "Motor PID group 9"  )]
		MotorPid9P = 5790,
		[Description( "Motor PID group 9"  )]
		MotorPid9I = 5791,
		[Description( "Motor PID group 9"  )]
		MotorPid9D = 5792,
		[Description( "Motor PID group 9"  )]
		MotorPid9K = 5793,
		[Description( "Motor PID group 9"  )]
		MotorPid9Tau = 5794,
		[Description( "Motor PID group 9"  )]
		MotorPid9IN = 5795,
		[Description( "Motor PID group 9"  )]
		MotorPid9KN = 5796,
		[Description( "Motor PID group 10"  )]
		MotorPid10P = 5800,
		[Description( "Motor PID group 10"  )]
		MotorPid10I = 5801,
		[Description( "Motor PID group 10"  )]
		MotorPid10D = 5802,
		[Description( "Motor PID group 10"  )]
		MotorPid10K = 5803,
		[Description( "Motor PID group 10"  )]
		MotorPid10Tau = 5804,
		[Description( "Motor PID group 11"  )]
		MotorPid11P = 5810,
		[Description( "Motor PID group 11"  )]
		MotorPid11I = 5811,
		[Description( "Motor PID group 11"  )]
		MotorPid11D = 5812,
		[Description( "Motor PID group 11"  )]
		MotorPid11K = 5813,
		[Description( "Motor PID group 11"  )]
		MotorPid11Tau = 5814,
		[Description( "Motor PID group 12"  )]
		MotorPid12P = 5820,
		[Description( "Motor PID group 12"  )]
		MotorPid12I = 5821,
		[Description( "Motor PID group 12"  )]
		MotorPid12D = 5822,
		[Description( "Motor PID group 12"  )]
		MotorPid12K = 5823,
		[Description( "Motor PID group 12"  )]
		MotorPid12Tau = 5824,
		[Description( "Motor PID group 13"  )]
		MotorPid13P = 5830,
		[Description( "Motor PID group 13"  )]
		MotorPid13I = 5831,
		[Description( "Motor PID group 13"  )]
		MotorPid13D = 5832,
		[Description( "Motor PID group 13"  )]
		MotorPid13K = 5833,
		[Description( "Motor PID group 13"  )]
		MotorPid13Tau = 5834,
		[Description( "Motor PID group 14"  )]
		MotorPid14P = 5840,
		[Description( "Motor PID group 14"  )]
		MotorPid14I = 5841,
		[Description( "Motor PID group 14"  )]
		MotorPid14D = 5842,
		[Description( "Motor PID group 14"  )]
		MotorPid14K = 5843,
		[Description( "Motor PID group 14"  )]
		MotorPid14Tau = 5844,
		[Description( "Motor PID group 15"  )]
		MotorPid15P = 5850,
		[Description( "Motor PID group 15"  )]
		MotorPid15I = 5851,
		[Description( "Motor PID group 15"  )]
		MotorPid15D = 5852,
		[Description( "Motor PID group 15"  )]
		MotorPid15K = 5853,
		[Description( "Motor PID group 15"  )]
		MotorPid15Tau = 5854,
		[Description( "Motor PID group 16"  )]
		MotorPid16P = 5860,
		[Description( "Motor PID group 16"  )]
		MotorPid16I = 5861,
		[Description( "Motor PID group 16"  )]
		MotorPid16D = 5862,
		[Description( "Motor PID group 16"  )]
		MotorPid16K = 5863,
		[Description( "Motor PID group 16"  )]
		MotorPid16Tau = 5864,
		[Description( "Motor PID group 17"  )]
		MotorPid17P = 5870,
		[Description( "Motor PID group 17"  )]
		MotorPid17I = 5871,
		[Description( "Motor PID group 17"  )]
		MotorPid17D = 5872,
		[Description( "Motor PID group 17"  )]
		MotorPid17K = 5873,
		[Description( "Motor PID group 17"  )]
		MotorPid17Tau = 5874,
		[Description( "Motor PID group 17"  )]
		MotorPid17IN = 5875,
		[Description( "Motor PID group 17"  )]
		MotorPid17KN = 5876,
		[Description( "Motor PID group 18"  )]
		MotorPid18P = 5880,
		[Description( "Motor PID group 18"  )]
		MotorPid18I = 5881,
		[Description( "Motor PID group 18"  )]
		MotorPid18D = 5882,
		[Description( "Motor PID group 18"  )]
		MotorPid18K = 5883,
		[Description( "Motor PID group 18"  )]
		MotorPid18Tau = 5884,
		[Description( "Motor PID group 19"  )]
		MotorPid19P = 5890,
		[Description( "Motor PID group 19"  )]
		MotorPid19I = 5891,
		[Description( "Motor PID group 19"  )]
		MotorPid19D = 5892,
		[Description( "Motor PID group 19"  )]
		MotorPid19K = 5893,
		[Description( "Motor PID group 19"  )]
		MotorPid19Tau = 5894,
		[Description( "Motor PID group 20"  )]
		MotorPid20P = 5900,
		[Description( "Motor PID group 20"  )]
		MotorPid20I = 5901,
		[Description( "Motor PID group 20"  )]
		MotorPid20D = 5902,
		[Description( "Motor PID group 20"  )]
		MotorPid20K = 5903,
		[Description( "Motor PID group 20"  )]
		MotorPid20Tau = 5904,
		[Description( "Motor PID group 21"  )]
		MotorPid21P = 5910,
		[Description( "Motor PID group 21"  )]
		MotorPid21I = 5911,
		[Description( "Motor PID group 21"  )]
		MotorPid21D = 5912,
		[Description( "Motor PID group 21"  )]
		MotorPid21K = 5913,
		[Description( "Motor PID group 21"  )]
		MotorPid21Tau = 5914,
		[Description( "Motor PID group 22"  )]
		MotorPid22P = 5920,
		[Description( "Motor PID group 22"  )]
		MotorPid22I = 5921,
		[Description( "Motor PID group 22"  )]
		MotorPid22D = 5922,
		[Description( "Motor PID group 22"  )]
		MotorPid22K = 5923,
		[Description( "Motor PID group 22"  )]
		MotorPid22Tau = 5924,
		[Description( "Motor PID group 23"  )]
		MotorPid23P = 5930,
		[Description( "Motor PID group 23"  )]
		MotorPid23I = 5931,
		[Description( "Motor PID group 23"  )]
		MotorPid23D = 5932,
		[Description( "Motor PID group 23"  )]
		MotorPid23K = 5933,
		[Description( "Motor PID group 23"  )]
		MotorPid23Tau = 5934,
		[Description( "Motor PID group 24"  )]
		MotorPid24P = 5940,
		[Description( "Motor PID group 24"  )]
		MotorPid24I = 5941,
		[Description( "Motor PID group 24"  )]
		MotorPid24D = 5942,
		[Description( "Motor PID group 24"  )]
		MotorPid24K = 5943,
		[Description( "Motor PID group 24"  )]
		MotorPid24Tau = 5944,
		[Description( "Motor PID group 25"  )]
		MotorPid25P = 5950,
		[Description( "Motor PID group 25"  )]
		MotorPid25I = 5951,
		[Description( "Motor PID group 25"  )]
		MotorPid25D = 5952,
		[Description( "Motor PID group 25"  )]
		MotorPid25K = 5953,
		[Description( "Motor PID group 25"  )]
		MotorPid25Tau = 5954,
		[Description( "Motor PID group 25"  )]
		MotorPid25IN = 5955,
		[Description( "Motor PID group 25"  )]
		MotorPid25KN = 5956,
		[Description( "Motor PID group 26"  )]
		MotorPid26P = 5960,
		[Description( "Motor PID group 26"  )]
		MotorPid26I = 5961,
		[Description( "Motor PID group 26"  )]
		MotorPid26D = 5962,
		[Description( "Motor PID group 26"  )]
		MotorPid26K = 5963,
		[Description( "Motor PID group 26"  )]
		MotorPid26Tau = 5964,
		[Description( "Motor PID group 27"  )]
		MotorPid27P = 5970,
		[Description( "Motor PID group 27"  )]
		MotorPid27I = 5971,
		[Description( "Motor PID group 27"  )]
		MotorPid27D = 5972,
		[Description( "Motor PID group 27"  )]
		MotorPid27K = 5973,
		[Description( "Motor PID group 27"  )]
		MotorPid27Tau = 5974,
		[Description( "Motor PID group 28"  )]
		MotorPid28P = 5980,
		[Description( "Motor PID group 28"  )]
		MotorPid28I = 5981,
		[Description( "Motor PID group 28"  )]
		MotorPid28D = 5982,
		[Description( "Motor PID group 28"  )]
		MotorPid28K = 5983,
		[Description( "Motor PID group 28"  )]
		MotorPid28Tau = 5984,
		[Description( "Motor PID group 29"  )]
		MotorPid29P = 5990,
		[Description( "Motor PID group 29"  )]
		MotorPid29I = 5991,
		[Description( "Motor PID group 29"  )]
		MotorPid29D = 5992,
		[Description( "Motor PID group 29"  )]
		MotorPid29K = 5993,
		[Description( "Motor PID group 29"  )]
		MotorPid29Tau = 5994,
		[Description( "Motor PID group 30"  )]
		MotorPid30P = 6000,
		[Description( "Motor PID group 30"  )]
		MotorPid30I = 6001,
		[Description( "Motor PID group 30"  )]
		MotorPid30D = 6002,
		[Description( "Motor PID group 30"  )]
		MotorPid30K = 6003,
		[Description( "Motor PID group 30"  )]
		MotorPid30Tau = 6004,
		[Description( "Motor PID group 31"  )]
		MotorPid31P = 6010,
		[Description( "Motor PID group 31"  )]
		MotorPid31I = 6011,
		[Description( "Motor PID group 31"  )]
		MotorPid31D = 6012,
		[Description( "Motor PID group 31"  )]
		MotorPid31K = 6013,
		[Description( "Motor PID group 31"  )]
		MotorPid31Tau = 6014,
		[Description( "Motor PID group 32"  )]
		MotorPid32P = 6020,
		[Description( "Motor PID group 32"  )]
		MotorPid32I = 6021,
		[Description( "Motor PID group 32"  )]
		MotorPid32D = 6022,
		[Description( "Motor PID group 32"  )]
		MotorPid32K = 6023,
		[Description( "Motor PID group 32"  )]
		MotorPid32Tau = 6024,
		[Description( "Motor PID group 33"  )]
		MotorPid33P = 6030,
		[Description( "Motor PID group 33"  )]
		MotorPid33I = 6031,
		[Description( "Motor PID group 33"  )]
		MotorPid33D = 6032,
		[Description( "Motor PID group 33"  )]
		MotorPid33K = 6033,
		[Description( "Motor PID group 33"  )]
		MotorPid33Tau = 6034,
		[Description( "Motor PID group 33"  )]
		MotorPid33IN = 6035,
		[Description( "Motor PID group 33"  )]
		MotorPid33KN = 6036,
		[Description( "Motor PID group 34"  )]
		MotorPid34P = 6040,
		[Description( "Motor PID group 34"  )]
		MotorPid34I = 6041,
		[Description( "Motor PID group 34"  )]
		MotorPid34D = 6042,
		[Description( "Motor PID group 34"  )]
		MotorPid34K = 6043,
		[Description( "Motor PID group 34"  )]
		MotorPid34Tau = 6044,
		[Description( "Motor PID group 35"  )]
		MotorPid35P = 6050,
		[Description( "Motor PID group 35"  )]
		MotorPid35I = 6051,
		[Description( "Motor PID group 35"  )]
		MotorPid35D = 6052,
		[Description( "Motor PID group 35"  )]
		MotorPid35K = 6053,
		[Description( "Motor PID group 35"  )]
		MotorPid35Tau = 6054,
		[Description( "Motor PID group 36"  )]
		MotorPid36P = 6060,
		[Description( "Motor PID group 36"  )]
		MotorPid36I = 6061,
		[Description( "Motor PID group 36"  )]
		MotorPid36D = 6062,
		[Description( "Motor PID group 36"  )]
		MotorPid36K = 6063,
		[Description( "Motor PID group 36"  )]
		MotorPid36Tau = 6064,
		[Description( "Motor PID group 37"  )]
		MotorPid37P = 6070,
		[Description( "Motor PID group 37"  )]
		MotorPid37I = 6071,
		[Description( "Motor PID group 37"  )]
		MotorPid37D = 6072,
		[Description( "Motor PID group 37"  )]
		MotorPid37K = 6073,
		[Description( "Motor PID group 37"  )]
		MotorPid37Tau = 6074,
		[Description( "Motor PID group 38"  )]
		MotorPid38P = 6080,
		[Description( "Motor PID group 38"  )]
		MotorPid38I = 6081,
		[Description( "Motor PID group 38"  )]
		MotorPid38D = 6082,
		[Description( "Motor PID group 38"  )]
		MotorPid38K = 6083,
		[Description( "Motor PID group 38"  )]
		MotorPid38Tau = 6084,
		[Description( "Motor PID group 39"  )]
		MotorPid39P = 6090,
		[Description( "Motor PID group 39"  )]
		MotorPid39I = 6091,
		[Description( "Motor PID group 39"  )]
		MotorPid39D = 6092,
		[Description( "Motor PID group 39"  )]
		MotorPid39K = 6093,
		[Description( "Motor PID group 39"  )]
		MotorPid39Tau = 6094,
		[Description( "Motor PID group 40"  )]
		MotorPid40P = 6100,
		[Description( "Motor PID group 40"  )]
		MotorPid40I = 6101,
		[Description( "Motor PID group 40"  )]
		MotorPid40D = 6102,
		[Description( "Motor PID group 40"  )]
		MotorPid40K = 6103,
		[Description( "Motor PID group 40"  )]
		MotorPid40Tau = 6104,
		[Description( "Motor PID group 41"  )]
		MotorPid41P = 6110,
		[Description( "Motor PID group 41"  )]
		MotorPid41I = 6111,
		[Description( "Motor PID group 41"  )]
		MotorPid41D = 6112,
		[Description( "Motor PID group 41"  )]
		MotorPid41K = 6113,
		[Description( "Motor PID group 41"  )]
		MotorPid41Tau = 6114,
		[Description( "Motor PID group 41"  )]
		MotorPid41IN = 6115,
		[Description( "Motor PID group 41"  )]
		MotorPid41KN = 6116,
		[Description( "Motor PID group 42"  )]
		MotorPid42P = 6120,
		[Description( "Motor PID group 42"  )]
		MotorPid42I = 6121,
		[Description( "Motor PID group 42"  )]
		MotorPid42D = 6122,
		[Description( "Motor PID group 42"  )]
		MotorPid42K = 6123,
		[Description( "Motor PID group 42"  )]
		MotorPid42Tau = 6124,
		[Description( "Motor PID group 43"  )]
		MotorPid43P = 6130,
		[Description( "Motor PID group 43"  )]
		MotorPid43I = 6131,
		[Description( "Motor PID group 43"  )]
		MotorPid43D = 6132,
		[Description( "Motor PID group 43"  )]
		MotorPid43K = 6133,
		[Description( "Motor PID group 43"  )]
		MotorPid43Tau = 6134,
		[Description( "Motor PID group 44"  )]
		MotorPid44P = 6140,
		[Description( "Motor PID group 44"  )]
		MotorPid44I = 6141,
		[Description( "Motor PID group 44"  )]
		MotorPid44D = 6142,
		[Description( "Motor PID group 44"  )]
		MotorPid44K = 6143,
		[Description( "Motor PID group 44"  )]
		MotorPid44Tau = 6144,
		[Description( "Motor PID group 45"  )]
		MotorPid45P = 6150,
		[Description( "Motor PID group 45"  )]
		MotorPid45I = 6151,
		[Description( "Motor PID group 45"  )]
		MotorPid45D = 6152,
		[Description( "Motor PID group 45"  )]
		MotorPid45K = 6153,
		[Description( "Motor PID group 45"  )]
		MotorPid45Tau = 6154,
		[Description( "Motor PID group 46"  )]
		MotorPid46P = 6160,
		[Description( "Motor PID group 46"  )]
		MotorPid46I = 6161,
		[Description( "Motor PID group 46"  )]
		MotorPid46D = 6162,
		[Description( "Motor PID group 46"  )]
		MotorPid46K = 6163,
		[Description( "Motor PID group 46"  )]
		MotorPid46Tau = 6164,
		[Description( "Motor PID group 47"  )]
		MotorPid47P = 6170,
		[Description( "Motor PID group 47"  )]
		MotorPid47I = 6171,
		[Description( "Motor PID group 47"  )]
		MotorPid47D = 6172,
		[Description( "Motor PID group 47"  )]
		MotorPid47K = 6173,
		[Description( "Motor PID group 47"  )]
		MotorPid47Tau = 6174,
		[Description( "Motor PID group 48"  )]
		MotorPid48P = 6190,
		[Description( "Motor PID group 48"  )]
		MotorPid48I = 6191,
		[Description( "Motor PID group 48"  )]
		MotorPid48D = 6192,
		[Description( "Motor PID group 48"  )]
		MotorPid48K = 6193,
		[Description( "Motor PID group 48"  )]
		MotorPid48Tau = 6194,
		[Description( "Motor PID group 49"  )]
		MotorPid49P = 6200,
		[Description( "Motor PID group 49"  )]
		MotorPid49I = 6201,
		[Description( "Motor PID group 49"  )]
		MotorPid49D = 6202,
		[Description( "Motor PID group 49"  )]
		MotorPid49K = 6203,
		[Description( "Motor PID group 49"  )]
		MotorPid49Tau = 6204,
		[Description( "Motor PID group 49"  )]
		MotorPid49IN = 6205,
		[Description( "Motor PID group 49"  )]
		MotorPid49KN = 6206,
		[Description( "Motor PID group 50"  )]
		MotorPid50P = 6210,
		[Description( "Motor PID group 50"  )]
		MotorPid50I = 6211,
		[Description( "Motor PID group 50"  )]
		MotorPid50D = 6212,
		[Description( "Motor PID group 50"  )]
		MotorPid50K = 6213,
		[Description( "Motor PID group 50"  )]
		MotorPid50Tau = 6214,
		[Description( "Motor PID group 51"  )]
		MotorPid51P = 6220,
		[Description( "Motor PID group 51"  )]
		MotorPid51I = 6221,
		[Description( "Motor PID group 51"  )]
		MotorPid51D = 6222,
		[Description( "Motor PID group 51"  )]
		MotorPid51K = 6223,
		[Description( "Motor PID group 51"  )]
		MotorPid51Tau = 6224,
		[Description( "Motor PID group 52"  )]
		MotorPid52P = 6230,
		[Description( "Motor PID group 52"  )]
		MotorPid52I = 6231,
		[Description( "Motor PID group 52"  )]
		MotorPid52D = 6232,
		[Description( "Motor PID group 52"  )]
		MotorPid52K = 6233,
		[Description( "Motor PID group 52"  )]
		MotorPid52Tau = 6234,
		[Description( "Motor PID group 53"  )]
		MotorPid53P = 6240,
		[Description( "Motor PID group 53"  )]
		MotorPid53I = 6241,
		[Description( "Motor PID group 53"  )]
		MotorPid53D = 6242,
		[Description( "Motor PID group 53"  )]
		MotorPid53K = 6243,
		[Description( "Motor PID group 53"  )]
		MotorPid53Tau = 6244,
		[Description( "Motor PID group 54"  )]
		MotorPid54P = 6250,
		[Description( "Motor PID group 54"  )]
		MotorPid54I = 6251,
		[Description( "Motor PID group 54"  )]
		MotorPid54D = 6252,
		[Description( "Motor PID group 54"  )]
		MotorPid54K = 6253,
		[Description( "Motor PID group 54"  )]
		MotorPid54Tau = 6254,
		[Description( "Motor PID group 55"  )]
		MotorPid55P = 6260,
		[Description( "Motor PID group 55"  )]
		MotorPid55I = 6261,
		[Description( "Motor PID group 55"  )]
		MotorPid55D = 6262,
		[Description( "Motor PID group 55"  )]
		MotorPid55K = 6263,
		[Description( "Motor PID group 55"  )]
		MotorPid55Tau = 6264,
		[Description( "Motor PID group 56"  )]
		MotorPid56P = 6270,
		[Description( "Motor PID group 56"  )]
		MotorPid56I = 6271,
		[Description( "Motor PID group 56"  )]
		MotorPid56D = 6272,
		[Description( "Motor PID group 56"  )]
		MotorPid56K = 6273,
		[Description( "Motor PID group 56"  )]
		MotorPid56Tau = 6274,
		[Description( "Motor PID group 57"  )]
		MotorPid57P = 6280,
		[Description( "Motor PID group 57"  )]
		MotorPid57I = 6281,
		[Description( "Motor PID group 57"  )]
		MotorPid57D = 6282,
		[Description( "Motor PID group 57"  )]
		MotorPid57K = 6283,
		[Description( "Motor PID group 57"  )]
		MotorPid57Tau = 6284,
		[Description( "Motor PID group 57"  )]
		MotorPid57IN = 6285,
		[Description( "Motor PID group 57"  )]
		MotorPid57KN = 6286,
		[Description( "Motor PID group 58"  )]
		MotorPid58P = 6290,
		[Description( "Motor PID group 58"  )]
		MotorPid58I = 6291,
		[Description( "Motor PID group 58"  )]
		MotorPid58D = 6292,
		[Description( "Motor PID group 58"  )]
		MotorPid58K = 6293,
		[Description( "Motor PID group 58"  )]
		MotorPid58Tau = 6294,
		[Description( "Motor PID group 59"  )]
		MotorPid59P = 6300,
		[Description( "Motor PID group 59"  )]
		MotorPid59I = 6301,
		[Description( "Motor PID group 59"  )]
		MotorPid59D = 6302,
		[Description( "Motor PID group 59"  )]
		MotorPid59K = 6303,
		[Description( "Motor PID group 59"  )]
		MotorPid59Tau = 6304,
		[Description( "Motor PID group 60"  )]
		MotorPid60P = 6310,
		[Description( "Motor PID group 60"  )]
		MotorPid60I = 6311,
		[Description( "Motor PID group 60"  )]
		MotorPid60D = 6312,
		[Description( "Motor PID group 60"  )]
		MotorPid60K = 6313,
		[Description( "Motor PID group 60"  )]
		MotorPid60Tau = 6314,
		[Description( "Motor PID group 61"  )]
		MotorPid61P = 6320,
		[Description( "Motor PID group 61"  )]
		MotorPid61I = 6321,
		[Description( "Motor PID group 61"  )]
		MotorPid61D = 6322,
		[Description( "Motor PID group 61"  )]
		MotorPid61K = 6323,
		[Description( "Motor PID group 61"  )]
		MotorPid61Tau = 6324,
		[Description( "Motor PID group 62"  )]
		MotorPid62P = 6330,
		[Description( "Motor PID group 62"  )]
		MotorPid62I = 6331,
		[Description( "Motor PID group 62"  )]
		MotorPid62D = 6332,
		[Description( "Motor PID group 62"  )]
		MotorPid62K = 6333,
		[Description( "Motor PID group 62"  )]
		MotorPid62Tau = 6334,
		[Description( "Motor PID group 63"  )]
		MotorPid63P = 6340,
		[Description( "Motor PID group 63"  )]
		MotorPid63I = 6341,
		[Description( "Motor PID group 63"  )]
		MotorPid63D = 6342,
		[Description( "Motor PID group 63"  )]
		MotorPid63K = 6343,
		[Description( "Motor PID group 63"  )]
		MotorPid63Tau = 6344,
		[Description( "Versions from mpsmot" )]
		InfoVerWinCe = 6500,
		[Description( "Versions from mpsmot" )]
		InfoVerDsp = 6501,
		[Description( "Versions from mpsmot" )]
		InfoVerPwr1 = 6502,
		[Description( "Versions from mpsmot" )]
		InfoVerLincodr2 = 6503,
		[Description( "Versions from mpsmot" )]
		InfoVerStepper3 = 6504,
		[Description( "Versions from mpsmot" )]
		InfoVerMotorPrt4 = 6505,
		[Description( "Versions from mpsmot" )]
		InfoVerXducerPrt5 = 6506,
		[Description( "Versions from mpsmot" )]
		InfoVerPhaseFire6 = 6507,
		[Description( "Versions from mpsmot" )]
		InfoVerEnvironment7 = 6508,
		[Description( "Versions from mpsmot" )]
		InfoVerFcoPrt8 = 6509,
		[Description( "Versions from mpsmot" )]
		InfoVerGpib9 = 6510,
		[Description( "Versions from mpsmot" )]
		InfoVerExtPrt10 = 6511,
		[Description( "Versions from mpsmot" )]
		InfoVerExtPrt11 = 6512,
		[Description( "Versions from mpsmot" )]
		InfoVerExtPrt12 = 6513,
		[Description( "Versions from mpsmot" )]
		InfoVerExtPrt13 = 6514,
		[Description( "Versions from mpsmot" )]
		InfoVerDmaIface14 = 6515,
		[Description( "Versions from mpsmot" )]
		InfoVerDmaPower15 = 6516,
		[Description( "Versions from mpsmot" )]
		InfoVerGca16 = 6517,
		[Description( "Versions from mpsmot" )]
		InfoVerSpare17 = 6518,
		[Description( "Versions from mpsmot" )]
		InfoVerSpare18 = 6519,
		[Description( "Versions from mpsmot" )]
		InfoVerSpare19 = 6520,
		[Description( "Versions from mpsmot" )]
		InfoVerSpare20 = 6521,
		[Description( "DSP return for a version of mpsmot" )]
		InfoMsgr1Hi = 6530,
		[Description( "DSP return for a version of mpsmot" )]
		InfoMsgr1Lo = 6531,
		[Description( "Abort request flag for abortScript routines" )]
		InfoAbortScript = 6540,
		[Description( "Synchronous samples request flag" )]
		InfoDateSync = 6550,
		[Description( "Date timeZone" )]
		InfoDateTZ = 6551,
		[Description( "Start time for saved Dates" )]
		InfoDateSaveYear = 6552,
		[Description( "Start time for saved Dates" )]
		InfoDateSaveMonth = 6553,
		[Description( "Start time for saved Dates" )]
		InfoDateSaveDay = 6554,
		[Description( "Start time for saved Dates" )]
		InfoDateSaveHour = 6555,
		[Description( "Start time for saved Dates" )]
		InfoDateSaveMinute = 6556,
		[Description( "Date stamp for the saved correction tables" )]
		InfoDateCommutation = 6560,
		InfoDateImpairments = 6561,
		[Description( "motor encoder correction table" )]
		InfoDateEncoderMap = 6562,
		InfoDateMotResidualTq = 6563,
		[Description( "date stamp for torque loop corrections" )]
		InfoDateStaticTq = 6564,
		InfoDateStaticNrm = 6565,
		InfoDateTorqLag = 6566,
		[Description( "Date stamp for the saved correction tables" )]
		InfoDateDynPhase = 6567,
		[Description( "date stamp for xducer compliance corrections" )]
		InfoDateXdComp = 6568,
		[Description( "date stamp for motor sim.def" )]
		InfoDateMotorScale = 6569,
		[Description( "RSA module deflection parameters" )]
		InfoDateRsaDeflect = 6570,
		[Description( "RSA module magnet temperature scaling" )]
		InfoDateRsaMagTemp = 6571,
		[Description( "Analog Device A/D board calibration" )]
		InfoDateADGain = 6572,
		[Description( "inertia of the force rod for calculating Os torque" )]
		InfoDateOSPInertia = 6573,
		[Description( "sign and offset convention for SS" )]
		InfoDateForcePos = 6574,
		[Description( "Temp scaling for strain corrections" )]
		InfoDateOSPPhase = 6575,
		[Description( "track different inertia timestamps" )]
		InfoDateInertiaPhase = 6576,
		[Description( "DMA force scaling parameters" )]
		InfoDatePwrAmpOffset = 6577,
		[Description( "mpsFrt inertia param set with extended normal inertia band" )]
		InfoDateInertiaMass = 6578,
		[Description( "mpsFrt inertia param set with extended normal dphase band" )]
		InfoDateShaftMass = 6579,
		InfoDateDmaForcePosn = 6580,
		InfoDateDmaEncoderCorr = 6581,
		InfoDateDmaInstStability = 6582,
		InfoDateDmaTempOffset = 6583,
		InfoDateDmaThermocoupleCal = 6584,
		InfoDateDmaPwrAmpOfst = 6585,
		InfoDateSpare17 = 6586,
		InfoDateSpare18 = 6587,
		InfoDateSpare19 = 6588,
		InfoDateTestNewPage = 6589,
		[Description( "indicate abort if ise_8 error" )]
		InfoIseOp = 6590,
		[Description( "set bits based on iseStatus" )]
		InfoIseBits = 6591,
		[Description( "sample temp ASCII descriptor for expert mode display" )]
		InfoIseParam1 = 6592,
		[Description( "sample temp ASCII descriptor for expert mode display" )]
		InfoIseParam2 = 6593,
		[Description( "gap_sequence delay override" )]
		InfoDelayOverride = 6595,
		InfoStartOpt = 6600,
		[Description( "environment condition signals descriptions" )]
		InfoDmaSigData = 6620,
		InfoDmaSigUnits = 6621,
		InfoDmaBearingGas = 6622,
		InfoDmaNotRdyFault = 6623,
		[Description( "variables to enable software stiffness" )]
		InfoStiffness = 6630,
		InfoStiffnessHigh = 6631,
		InfoStiffnessLow = 6632,
		[Description( "Offset from zero calibration in IV units if IV used" )]
		InfoZeroOffset = 6635,
		[Description( "Stress integral for DSP partial sweep" )]
		InfoOlStressISum = 6636,
		[Description( "Stress gain for DSP partial sweep" )]
		InfoOlStressGain = 6637,
		[Description( "Stress gain decrease convergence factor for DSP partial sweep" )]
		InfoOlStressMix = 6638,
		[Description( "Stress maximum procsesing for DSP partial sweep" )]
		InfoOlStressMaxCnt = 6639,
		[Description( "Minimum strain for DSP partial sweep" )]
		InfoOlStressDispl = 6640,
		[Description( "Constraint tolerance for DSP partial sweep" )]
		InfoOlStressTol = 6641,
		[Description( "spare INFO floating point registers" )]
		InfoFltSpare1 = 6650,
		[Description( "spare registers for temporary use" )]
		InfoFltSpare2 = 6651,
		InfoFltSpare3 = 6652,
		InfoFltSpare4 = 6653,
		InfoFltSpare5 = 6654,
		InfoFltSpare6 = 6655,
		InfoFltSpare7 = 6656,
		InfoFltSpare8 = 6657,
		InfoFltSpare9 = 6658,
		InfoFltSpare10 = 6659,
		InfoFltSpare11 = 6660,
		InfoFltSpare12 = 6661,
		InfoFltSpare13 = 6662,
		InfoFltSpare14 = 6663,
		[Description( "spare registers for temporary use" )]
		InfoFltSpare15 = 6664,
		[Description( "spare INFO integer registers" )]
		InfoIntSpare1 = 6670,
		[Description( "spare registers for temporary use" )]
		InfoIntSpare2 = 6671,
		InfoIntSpare3 = 6672,
		InfoIntSpare4 = 6673,
		InfoIntSpare5 = 6674,
		InfoIntSpare6 = 6675,
		InfoIntSpare7 = 6676,
		InfoIntSpare8 = 6677,
		InfoIntSpare9 = 6678,
		InfoIntSpare10 = 6679,
		InfoIntSpare11 = 6680,
		InfoIntSpare12 = 6681,
		InfoIntSpare13 = 6682,
		InfoIntSpare14 = 6683,
		[Description( "SpareA registers for temporary use" )]
		InfoIntSpare15 = 6684,
		[Description( "DSP modulated pathway" )]
		MotDmaBandwidthSel = 6700,
		[Description( "Low Bandwidth Value" )]
		MotDmaLowBandwidth = 6701,
		[Description( "High Bandwidth Value" )]
		MotDmaHighBandwidth = 6702,
		[Description( "Amount of time to remain in selected bandwidth" )]
		MotDmaBandwidthTime = 6703,
		[Description( "Indicates the bandwidth being used in the DSP filter" )]
		MotDmaDspBandwidth = 6704,
		MotDmaStopMode = 6710,
		[Description( "SP_ZEROINPUTAVGTIME ssfloatsp boot params" )]
		MotDmaFloatForce = 6711,
		MotDmaDampForce = 6712,
		[Description( "bucking operands from strain encoder" )]
		MotDmaBuckedForce = 6720,
		MotDmaShaftWeight = 6721,
		MotDmaOloadTime = 6722,
		MotIterativeStrainCmd = 6725,
		MotIterativeStrainOp = 6726,
		MotDmaPositCC = 6730,
		MotDmaSysCmplDist = 6731,
		[Description( "ssacq dma system pressure and purge switch detector status" )]
		InfoDmaHdrStatusLocal = 6869,
		[Description( "ssacq dma system pressure and purge switch detector status" )]
		InfoDmaHdrStatus = 6870,
		[Description( "query structure to use from csb header to Lee Ds and back" )]
		InfoDmaReboot = 6871,
		[Description( "indicate INstrument is not ready to run a test" )]
		InfoDmaNotReady = 6872,
		[Description( "InfoDmaTable" )]
		InfoDmaGapInvert = 6873,
		[Description( "str caution setting" )]
		InfoDmaGapForceInvert = 6874,
		[Description( "if NULL then problem in head query" )]
		InfoDmaButtonDim = 6875,
		[Description( "To describe the array of signals" )]
		InfoDmaSigStat0 = 6880,
		InfoDmaSigStat1 = 6881,
		InfoDmaSigStat2 = 6882,
		InfoDmaSigStat3 = 6883,
		InfoDmaSigStat4 = 6884,
		InfoDmaSigStat5 = 6885,
		InfoDmaSigStat6 = 6886,
		InfoDmaSigStat7 = 6887,
		InfoDmaSigStat8 = 6888,
		InfoDmaSigStat9 = 6889,
		[Description( "descriptive names for DMA INFO records" )]
		InfoDmaSigName0 = 6900,
		InfoDmaSigName1 = 6901,
		InfoDmaSigName2 = 6902,
		InfoDmaSigName3 = 6903,
		InfoDmaSigName4 = 6904,
		InfoDmaSigName5 = 6905,
		InfoDmaSigName6 = 6906,
		InfoDmaSigName7 = 6907,
		InfoDmaSigName8 = 6908,
		InfoDmaSigName9 = 6909,
		[Description( "DMA signal units descriptive" )]
		InfoDmaSigUnits0 = 6920,
		InfoDmaSigUnits1 = 6921,
		InfoDmaSigUnits2 = 6922,
		InfoDmaSigUnits3 = 6923,
		InfoDmaSigUnits4 = 6924,
		InfoDmaSigUnits5 = 6925,
		InfoDmaSigUnits6 = 6926,
		InfoDmaSigUnits7 = 6927,
		InfoDmaSigUnits8 = 6928,
		InfoDmaSigUnits9 = 6929,
		[Description( "Instrument id number NULL is terminating entry" )]
		InfoDmaSigFormat0 = 6940,
		InfoDmaSigFormat1 = 6941,
		InfoDmaSigFormat2 = 6942,
		InfoDmaSigFormat3 = 6943,
		InfoDmaSigFormat4 = 6944,
		InfoDmaSigFormat5 = 6945,
		InfoDmaSigFormat6 = 6946,
		InfoDmaSigFormat7 = 6947,
		InfoDmaSigFormat8 = 6948,
		InfoDmaSigFormat9 = 6949,
		[Description( "USER DEFINABLE SIGNAL CORRECTION TO D/A COMMANDS" )]
		InfoDmaSigObjId0 = 6960,
		InfoDmaSigObjId1 = 6961,
		InfoDmaSigObjId2 = 6962,
		InfoDmaSigObjId3 = 6963,
		InfoDmaSigObjId4 = 6964,
		InfoDmaSigObjId5 = 6965,
		InfoDmaSigObjId6 = 6966,
		InfoDmaSigObjId7 = 6967,
		InfoDmaSigObjId8 = 6968,
		InfoDmaSigObjId9 = 6969,
		[Description( "SIGNAL SCALE" )]
		InfoDmaSigScale0 = 6980,
		InfoDmaSigScale1 = 6981,
		InfoDmaSigScale2 = 6982,
		InfoDmaSigScale3 = 6983,
		InfoDmaSigScale4 = 6984,
		InfoDmaSigScale5 = 6985,
		InfoDmaSigScale6 = 6986,
		InfoDmaSigScale7 = 6987,
		InfoDmaSigScale8 = 6988,
		InfoDmaSigScale9 = 6989,
		[Description( "SIGNAL OFFSET" )]
		InfoDmaSigOffset0 = 7000,
		InfoDmaSigOffset1 = 7001,
		InfoDmaSigOffset2 = 7002,
		InfoDmaSigOffset3 = 7003,
		InfoDmaSigOffset4 = 7004,
		InfoDmaSigOffset5 = 7005,
		InfoDmaSigOffset6 = 7006,
		InfoDmaSigOffset7 = 7007,
		InfoDmaSigOffset8 = 7008,
		InfoDmaSigOffset9 = 7009,
		[Description( "PROVIDES TEST RESULTS WITHOUT INSTRUMENT.DEF ACCESS" )]
		InfoDmaSigValue0 = 7020,
		InfoDmaSigValue1 = 7021,
		InfoDmaSigValue2 = 7022,
		InfoDmaSigValue3 = 7023,
		InfoDmaSigValue4 = 7024,
		InfoDmaSigValue5 = 7025,
		InfoDmaSigValue6 = 7026,
		InfoDmaSigValue7 = 7027,
		InfoDmaSigValue8 = 7028,
		InfoDmaSigValue9 = 7029,
		[Description( "Matrix Cal tables float Type" )]
		InfoCalFloat = 7050,
		[Description( "Matrix cal tables integer Type" )]
		InfoCalInt = 7051,
		[Description( "as1c0-8 message transmit ID -> ssacq csb_heartbeat" )]
		Can409 = 7101,
		Can40a = 7102,
		Can40b = 7103,
		Can40c = 7104,
		Can40d = 7105,
		Can40e = 7106,
		Can40f = 7107,
		Can410 = 7108,
		Can411 = 7109,
		Can412 = 7110,
		Can413 = 7111,
		Can414 = 7112,
		Can1E7 = 7113,
		Can41F = 7114,
		Can240 = 7115,
		Can245 = 7116,
		Can24a = 7117,
		Can24b = 7118,
		Can250 = 7119,
		Can280 = 7120,
		Can281 = 7121,
		Can282 = 7122,
		Can283 = 7123,
		Can284 = 7124,
		Can2a0 = 7125,
		Can2a1 = 7126,
		Can2a2 = 7127,
		Can2a3 = 7128,
		Can2a4 = 7129,
		Can2a5 = 7130,
		Can260 = 7131,
		Can261 = 7132,
		Can262 = 7133,
		Can263 = 7134,
		Can2c0 = 7135,
		Can2c1 = 7136,
		Can2c2 = 7137,
		Can2c3 = 7138,
		Can420 = 7139,
		Can421 = 7140,
		Can422 = 7141,
		Can440 = 7142,
		Can441 = 7143,
		Can442 = 7144,
		Can2a6 = 7145,
		Can2c4 = 7146,
		Can423 = 7147,
		Can424 = 7148,
		Can443 = 7149,
		Can444 = 7150,
		Can257 = 7151,
		Can2b7 = 7152,
		Can409t = 7301,
		Can40at = 7302,
		Can40bt = 7303,
		Can40ct = 7304,
		Can40dt = 7305,
		Can40et = 7306,
		Can40ft = 7307,
		Can410t = 7308,
		Can411t = 7309,
		Can412t = 7310,
		Can413t = 7311,
		Can414t = 7312,
		Can1E7t = 7313,
		Can41Ft = 7314,
		Can240t = 7315,
		Can245t = 7316,
		Can24at = 7317,
		Can24bt = 7318,
		Can250t = 7319,
		Can280t = 7320,
		Can281t = 7321,
		Can282t = 7322,
		Can283t = 7323,
		Can284t = 7324,
		Can2a0t = 7325,
		Can2a1t = 7326,
		Can2a2t = 7327,
		Can2a3t = 7328,
		Can2a4t = 7329,
		Can2a5t = 7330,
		Can260t = 7331,
		Can261t = 7332,
		Can262t = 7333,
		Can263t = 7334,
		Can2c0t = 7335,
		Can2c1t = 7336,
		Can2c2t = 7337,
		Can2c3t = 7338,
		Can420t = 7339,
		Can421t = 7340,
		Can422t = 7341,
		Can440t = 7342,
		Can441t = 7343,
		Can442t = 7344,
		Can2a6t = 7345,
		Can2c4t = 7346,
		Can423t = 7347,
		Can424t = 7348,
		Can443t = 7349,
		Can444t = 7350,
		Can257t = 7351,
		Can2b7t = 7352,
		[Description( "Humidity Module" )]
		HumidCmd = 7501,
		HumidBitflags = 7502,
		HumidSet1 = 7503,
		HumidSet2 = 7504,
		HumidTimeSec = 7505,
		[Description( "Humidity operand" )]
		HumidOp = 7510,
		HumidIsoHumid = 7511,
		HumidRampStart = 7512,
		HumidRampEnd = 7513,
		HumidRampTime = 7514,
		HumidOpBitflags = 7515,
		[Description( "Reports time chamber is close to equilibrated" )]
		HumidMarcoPolo = 7519,
		[Description( "Humidity status bits" )]
		HumidStat = 7520,
		[Description( "Humidity setpoint" )]
		HumidSetpoint = 7530,
		[Description( "Humidity measured" )]
		HumidMeasured = 7531,
		[Description( "Humidity time" )]
		HumidTime = 7532,
		HumidStby = 7533,
		HumidWindow = 7534,
		[Description( "HUM time humidity was equilibrated" )]
		HumidTimeOnHum = 7535,
		[Description( "HUM PID loop output" )]
		HumidCtrlSetpt = 7536,
		[Description( "DMS dry side mass flow" )]
		HumidDryMassflow = 7537,
		[Description( "DMS wet side mass flow" )]
		HumidWetMassflow = 7538,
		[Description( "DMS chamber temp" )]
		HumidChamberTemp = 7539,
		[Description( "DMS saturator temp" )]
		HumidSaturatorTemp = 7540,
		[Description( "DMS xfrline temp" )]
		HumidXferLineTemp = 7541,
		[Description( "DMS barometric pressure" )]
		HumidBaromPress = 7542,
		HumidRhCtrlWetState = 7543,
		[Description( "DMS chamber wall temp" )]
		HumidChamberWallTemp = 7544,
		[Description( "% power for the heater" )]
		TempGcaCtlPwrCmd = 7550,
		[Description( "Current limit command for charging the capacitors" )]
		TempGcaCtlICharge = 7551,
		[Description( "delta I for current limit increase" )]
		TempGcaCtlIChargeInc = 7552,
		[Description( "%PWR to fill tank from empty" )]
		TempGcaCtlPrecharge = 7553,
		[Description( "rate of Amps per second to increase current limit" )]
		TempGcaCtlRate = 7554,
		[Description( "exact result of measurement" )]
		TempGcaBrdLineFreq = 7555,
		[Description( "exact heater % power result" )]
		TempGcaBrdHtrPwrPct = 7556,
		[Description( "Group id for Bisync messaging" )]
		TempBisyncGID = 7570,
		TempBisyncUID = 7571,
		[Description( "Bath character DEbugging Register" )]
		TempBvtDebug = 7572,
		[Description( "String from .string file for com port" )]
		TempBvtComPort = 7573,
		[Description( "Stringfile key setting for serial messaging Rate" )]
		TempBvtBaudRate = 7574,
		[Description( "Setpoint for furnace gas flow" )]
		TempBvtGasFlow = 7575,
		[Description( "Bath character for PORTA N2 cooler" )]
		TempBvtN2ColdTemp = 7576,
		[Description( "Bath character for PORTA N2 cooler" )]
		TempBvtN2ColdPwr = 7577,
		[Description( "Bath character for PORTA N2 heater" )]
		TempBvtN2HotTemp = 7578,
		[Description( "Bath character for PORTA N2 heater" )]
		TempBvtN2HotPwr = 7579,
		[Description( "Bath character sample probe measured temp" )]
		TempBvtMeasuredTemp = 7580,
		[Description( "PORTA Character Response bitflag for error notification" )]
		TempBvtStatus = 7581,
		[Description( "Bath character gas  flow rate measured in CC/min" )]
		TempBvtStatGasFlow = 7582,
		[Description( "Bath character bandwidth 0-1000" )]
		TempBvtStatN2HtrPwr = 7583,
		[Description( "Bath character from Optris measured temp" )]
		TempBvtHtrState = 7584,
		[Description( "sec since measurement start" )]
		TempBvtElapsedTime = 7585,
		[Description( "sec of remaining test time or  ON/OFF/RAMP state" )]
		TempBvtRemainingTime = 7586,
		[Description( "Field Test Points for SCALAR data" )]
		ScalarId = 7900,
		ScalarZone = 7901,
		ScalarPoint = 7902,
		ScalarTime = 7903,
		ScalarInt = 7904,
		ScalarFloat = 7905,
		[Description( "equilibration count for SP_DMA_EQUIL" )]
		TempDmaEqStabilCnt = 8000,
		[Description( "Precursor to Submodule operand" )]
		TempDmaIntSetptMode = 8001,
		TempDmaIntTempSetpt = 8002,
		[Description( "deltadegrees" )]
		TempDmaSampMeasSlope = 8003,
		TempMaxDma = 8010,
		TempMinDma = 8011,
		TempMaxRateDma = 8012,
		[Description( "Max temp for northwind lavaless furanance 850" )]
		TempMaxDmaSubmersClamp = 8013,
		[Description( "Digital Furnace Control Operands for UpOp" )]
		TempDmaUFrmCtlMode = 8100,
		[Description( "OverlOnly" )]
		TempDmaUFrmOLCmd = 8101,
		[Description( "LwrOP" )]
		TempDmaLFrmCtlMode = 8110,
		[Description( "OverlOnly" )]
		TempDmaLFrmOLCmd = 8111,
		[Description( "MidOP" )]
		TempDmaMgntCtlMode = 8120,
		[Description( "OverLOnly" )]
		TempDmaMgntOLCmd = 8121,
		[Description( "BypassWatt operand" )]
		TempDmaHtrPwrCmd = 8122,
		TempDmaHtrMaxPwr = 8123,
		[Description( "Operands to indicate sample thermometry is stable and adjust when it is not" )]
		SgSampDerivStableTemp = 8150,
		[Description( "deltadegC/sec" )]
		SgSampSlopeRange = 8151,
		[Description( "10 sec average" )]
		SgSampFilteredTemp = 8152,
		[Description( "10 sec slope" )]
		SgSampDeriv = 8153,
		[Description( "60 sec slope" )]
		SgSampDeriv60Sec = 8154,
		[Description( "Operands to run adaptive PID on AIR temperature derivative" )]
		SgAirDerivStableTemp = 8160,
		[Description( "deltadegC/sec" )]
		SgAirSlopeRange = 8161,
		[Description( "10 sec average" )]
		SgAirFilteredTemp = 8162,
		[Description( "10 sec slope" )]
		SgAirDeriv = 8163,
		[Description( "60 sec slope" )]
		SgAirDeriv60Sec = 8164,
		[Description( "Do Not Save the PID Gain" )]
		DmaPIDGain = 8179,
		[Description( "Proportional gain for Temperature control" )]
		DmaPropGain = 8180,
		[Description( "Integrator gain for Temperature control" )]
		DmaIntegGain = 8181,
		[Description( "Derivative gain for Temperature control" )]
		DmaDerivGain = 8182,
		[Description( "Clamp for ramp kwatts" )]
		DmaDerivRampWattsClamp = 8183,
		[Description( "Current clamp for isothermal kWatt modulation" )]
		DmaDerivIsoWattsClamp = 8184,
		[Description( "PID gain operand during ramp with discrimination between up and" )]
		DmaPIDRampGain = 8185,
		[Description( "PID gain operand during isothermal periods" )]
		DmaPIDIsoGain = 8186,
		[Description( "min PID gain" )]
		DmaPIDFilmGain = 8187,
		[Description( "Control windows  for temperature integrator control for fast ramp" )]
		DmaIntegWindow = 8188,
		[Description( "rates, slow isothermal periods, no samples or high vacs" )]
		DmaIntegWindowGCA = 8189,
		DmaIntegWindowACS = 8190,
		[Description( "Furnace Temperature loop to furnace heating Fuzzy layer" )]
		DmaTempWattsMode = 8200,
		DmaTempWattsSetpt = 8201,
		DmaTempWattsRate = 8202,
		DmaTempWattsTmax = 8203,
		DmaTempWattsOfst = 8204,
		[Description( "on time for single frequency EDBD measurement" )]
		DmaTempWattsOnTime = 8205,
		[Description( "off time for single frequency EDBD measurement" )]
		DmaTempWattsOffTime = 8206,
		[Description( "Adaptive Gain Control" )]
		DmaPidAgcEnable = 8250,
		[Description( "Adaptive Gain Control" )]
		DmaPidAgcHiWatts = 8251,
		[Description( "Adaptive Gain Control" )]
		DmaPidAgcLoWatts = 8252,
		[Description( "Adaptive Gain Control" )]
		DmaPidAgcGainInc = 8253,
		[Description( "Adaptive Gain Control" )]
		DmaPidAgcGainDec = 8254,
		[Description( "Adaptive Gain Control" )]
		DmaPidAgcGain = 8255,
	}//The end of the TocDefName enumeration.
}//The end of the namespace. 
