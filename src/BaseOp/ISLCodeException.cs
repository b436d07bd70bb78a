using System;

namespace CalroVex.ISLCode.BaseOp
{
    /// <summary>
    /// An exception of the ISL library, carrying its ISLExceptionCode.
    /// </summary>
    public class ISLCodeException : Exception
    {
        public ISLCodeException(ISLExceptionCode code)
            : base(string.Format("ISL code exception: {0}", code))
        {
            this.Code = code;
        }

        public ISLExceptionCode Code { get; }
    }
}
