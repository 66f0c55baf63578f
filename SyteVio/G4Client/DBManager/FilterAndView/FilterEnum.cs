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
        // The date operators the server's view SQL (DBManager SqlViewTextGenerator) takes no value for.
        SameDate,
        NotSameDate,

        // The names the view SQL generator (G4SharedBL SqlViewTextGenerator1) reads the same operators under.
        NullOption = isNull,
        NotNullOption = notNull,
        Equals = EqualTo,
        NotEquals = NotEqualTo,
        Contains_String = Contains,
        // ... and the server's view SQL generator.
        EqualsTo = EqualTo,
        DoesNotEqual = NotEqualTo,
    }

    public enum AggregationType
    {
        None,
        Max,
        Min,
        Sum,
        Avg,
        Count,
        GroupConcat,
        // The name the server's view SQL generator reads Count under.
        AggregationTypeCount = Count,
    }

    public enum DateRangeType
    {
        Day,
        Week,
        Month,
        Year
    }

    /// <summary>
    /// The server builds relations under the *Relation names and the relation tree (G4ClientBL
    /// ObjectRelationNode) reads them under the Source* names: a sub-type field leads to the parent
    /// record's object, and the predefined user and location fields lead to the owner's objects.
    /// </summary>
    public enum ObjectRelationType
    {
        Regular,
        Floating,
        ParentRecord,
        Owner,
        NormalRelation = Regular,
        FloatingRelation = Floating,
        SubTypeRelation = ParentRecord,
        PreDefinedRelation = Owner,
        SourceIS = SubTypeRelation,
        SourceWILL = PreDefinedRelation
    }
}
