using System;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
    /// <summary>
    /// Members are numbered from zero in order, so append new types at the end to keep stored
    /// values valid.
    /// </summary>
    public enum FilterFieldType
    {
        Integer,
        Decimal,
        String,
        DateTime,
        Boolean,
        Location,
        Guid,
    }

    /// <summary>
    /// Between presumably needs two operands, while isNull and notNull need none.
    /// </summary>
    public enum OperantType
    {
        EqualTo,
        NotEqualTo,
        GreaterThan,
        LessThan,
        GreaterThanOrEqualTo,
        LessThanOrEqualTo,
        Between,
        Contains,
        DoesNotContain,
        StartsWith,
        EndsWith,
        isNull,
        notNull,

    }

    public enum AggregationType
    {
        None,
        Max,
        Min,
        Sum,
        Avg,
        Count,
    }

    public enum DateRangeType
    {
        Day,
        Week,
        Month,
        Year
    }

    public enum ObjectRelationType
    {
        Regular,
        Floating,
        ParentRecord,
        Owner
    }
}
