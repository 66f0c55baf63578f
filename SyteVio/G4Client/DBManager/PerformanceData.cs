/*
 * Process-wide statistics for database calls, kept in a SortedDictionary keyed by operation name
 * so results come back in name order. LogDBCall creates an item the first time it sees a name and
 * then updates its minimum, maximum, running average and call count. GetPerformanceData copies the
 * item list under the lock, and Reset empties it.
 */
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.DBManager
{
	public static class PerformanceData
	{
		private static object _locker = new object();
		private static SortedDictionary<string, PerformanceDataItem> _perfData = new SortedDictionary<string, PerformanceDataItem>();

		public static void LogDBCall(string methodName, float elapsedTime)
		{
			LogDBCall(methodName, elapsedTime, 0);
		}

		public static void LogDBCall(string methodName, float elapsedTime, int replySize)
		{
			// Strips "Response" (8 characters), so "GetDataResponse" and "GetData" share one
			// entry.
			if (methodName.EndsWith("Response"))
			{
				methodName = methodName.Remove(methodName.Length - 8);
			}
			PerformanceDataItem dataItem = null;
			lock (_locker)
			{
				if (!_perfData.TryGetValue(methodName, out dataItem))
				{
					dataItem = new PerformanceDataItem();
					dataItem.MethodName = methodName;
					dataItem.MinTime = elapsedTime;
					// MaxTime and MaxReplySize start at zero and are raised by the comparisons
					// below.
					dataItem.AvgTime = elapsedTime;
					dataItem.MinReplySize = replySize;
					dataItem.AvgReplySize = replySize;
					_perfData.Add(methodName, dataItem);
				}
			}

			if (elapsedTime < dataItem.MinTime)
			{
				dataItem.MinTime = elapsedTime;
			}
			if (elapsedTime > dataItem.MaxTime)
			{
				dataItem.MaxTime = elapsedTime;
			}
			// Each new sample is weighted at one half. For example, samples 2, 2, 4 give averages
			// 2, 2, then (4 + 2) / 2 = 3.
			dataItem.AvgTime = (elapsedTime + dataItem.AvgTime) / 2;
			dataItem.TimesCalled++;

			if (replySize < dataItem.MinReplySize)
			{
				dataItem.MinReplySize = replySize;
			}
			if (replySize > dataItem.MaxReplySize)
			{
				dataItem.MaxReplySize = replySize;
			}
			// Integer division truncates, e.g. 3 and 4 average to 3.
			dataItem.AvgReplySize = (replySize + dataItem.AvgReplySize) / 2;
		}

		public static List<PerformanceDataItem> GetPerformanceData()
		{
			List<PerformanceDataItem> cloneList;
			lock (_locker)
			{
				// The list is new, but its items are the same objects that LogDBCall keeps
				// updating.
				cloneList = _perfData.Values.ToList<PerformanceDataItem>();
			}
			return cloneList;
		}

		public static void Reset()
		{
			lock (_locker)
			{
				_perfData.Clear();
			}
		}
	}

	public class PerformanceDataItem
	{
		public string MethodName { get; set; }
		public float MinTime { get; set; }
		public float MaxTime { get; set; }
		public float AvgTime { get; set; }
		public int TimesCalled { get; set; }

		public int MinReplySize { get; set; }
		public int MaxReplySize { get; set; }
		public int AvgReplySize { get; set; }
	}
}
