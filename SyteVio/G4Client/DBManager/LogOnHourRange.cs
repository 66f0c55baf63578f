/*
 * Defines value pairs with a start, an end and an integer index. GenericRange holds them for any
 * type, and the subclasses fix the type for log-on restrictions by date, by IP text and by hour.
 * Nothing checks that start precedes end, and the two-argument constructor leaves the index at 0.
 */
using System;

namespace SyteVio.G4Client.DBManager
{
    public class GenericRange<T>
    {
        private int index;
        T start;
        T end;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public T Start 
        { 
            get { return start; }
            set { start = value; }
        }

        public T End
        {
            get { return end; }
            set { end = value; }
        }

        public GenericRange(T start, T end)
            : this(0, start, end)
        {
        }

        public GenericRange(int index, T start, T end)
        {
            this.index = index;
            this.start = start;
            this.end = end;
        }

    }


    /// <summary>
    /// Adds a Guid id to a DateTime range; the index starts at 0.
    /// </summary>
    public class LogOnDateRange : GenericRange<DateTime>
    {
        private Guid _id;

        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public LogOnDateRange(Guid id, DateTime start, DateTime end)
            : base(start,end)
        {
            _id = id;
        }
    }

    /// <summary>
    /// Endpoints are kept as plain strings, with no parsing or validation of the addresses here.
    /// </summary>
    public class LogOnIPRange : GenericRange<string>
    {
        private Guid _id;
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public LogOnIPRange(Guid id, string start, string end)
            : base(start,end)
        {
            _id = id;
        }
    }

    /// <summary>
    /// Nullable endpoints allow an open start or end. Unlike the other two subclasses, it takes an
    /// index and has no id.
    /// </summary>
    public class LogOnHourRange : GenericRange<DateTime?>
    {
        public LogOnHourRange(int index, DateTime? start, DateTime? end)
            : base(index,start,end)
        {
        }
    }

}
