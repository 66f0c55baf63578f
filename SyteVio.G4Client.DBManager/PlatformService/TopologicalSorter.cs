using System;
using System.Collections.Generic;
using System.Linq;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    /// <summary>
    /// Orders the vertices of a graph so that each edge's start comes before its end (an edge runs
    /// from a service or field to one it depends on). Each vertex carries a value, and Sort returns
    /// the values in that order; among vertices free to go next, the one added first goes first.
    /// </summary>
    public class TopologicalSorter
    {
        private readonly List<int> _values;
        private readonly List<List<int>> _edges;

        public TopologicalSorter(int size)
        {
            _values = new List<int>(size);
            _edges = new List<List<int>>(size);
        }

        /// <summary>Adds a vertex carrying the value, and returns its index.</summary>
        public int AddVertex(int value)
        {
            _values.Add(value);
            _edges.Add(new List<int>());
            return _values.Count - 1;
        }

        /// <summary>Adds an edge between the vertices of these indexes.</summary>
        public void AddEdge(int start, int end)
        {
            _edges[start].Add(end);
        }

        /// <summary>The vertices' values, each edge's start before its end; a cycle has no such order.</summary>
        public int[] Sort()
        {
            int[] incoming = new int[_values.Count];
            foreach (List<int> ends in _edges)
                foreach (int end in ends)
                    incoming[end]++;

            SortedSet<int> ready = new SortedSet<int>(Enumerable.Range(0, _values.Count).Where(v => incoming[v] == 0));
            List<int> sorted = new List<int>(_values.Count);
            while (ready.Count > 0)
            {
                int vertex = ready.Min;
                ready.Remove(vertex);
                sorted.Add(_values[vertex]);
                foreach (int end in _edges[vertex])
                    if (--incoming[end] == 0)
                        ready.Add(end);
            }

            if (sorted.Count != _values.Count)
                throw new InvalidOperationException("The graph has a cycle, so it has no topological order.");
            return sorted.ToArray();
        }
    }
}
