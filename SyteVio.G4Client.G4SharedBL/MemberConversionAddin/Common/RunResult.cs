using System;
using System.Collections.Generic;

namespace MemberConversionAddin.Common
{
    /// <summary>
    /// How many member records of a conversion run ended with one result code.
    /// </summary>
    [Serializable]
    public class RunResult
    {
        public RunResult(ResultCode code)
        {
            Code = code;
        }

        public ResultCode Code { get; private set; }

        public int Count { get; set; }
    }

    /// <summary>
    /// The results of a member conversion run, one per result code.
    /// </summary>
    [Serializable]
    public class RunResultBucket : List<RunResult>
    {
    }
}
