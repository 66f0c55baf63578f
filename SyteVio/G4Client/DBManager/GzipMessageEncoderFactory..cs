/*
 * Wraps another WCF message encoder so that messages are gzip-compressed with Ionic.Zlib. The
 * factory builds one GZipMessageEncoder around the inner factory's encoder. Buffered writes
 * compress only messages of at least 1024 bytes and keep the uncompressed bytes when the saving is
 * small. Buffered reads decompress only when the gzip header is present, so plain messages still
 * pass through. With EnablePerfMonitor on, a read starts a stopwatch keyed by message id, and
 * writing the reply whose RelatesTo matches stops it and logs the time and size to
 * PerformanceData.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel.Channels;
using System.Xml;
using System.Collections.Generic;


namespace SyteVio.G4Client.DBManager
{
	public class GZipMessageEncoderFactory : MessageEncoderFactory
	{
		MessageEncoder encoder;

		public GZipMessageEncoderFactory(MessageEncoderFactory messageEncoderFactory)
		{
			if (messageEncoderFactory == null)
			{
				throw new ArgumentNullException
					("messageEncoderFactory",
					"A valid message encoder factory must be passed to the GZipEncoder");
			}

			encoder = new GZipMessageEncoder(messageEncoderFactory.Encoder);
		}

		public override MessageEncoder Encoder
		{
			get { return encoder; }
		}

		public override MessageVersion MessageVersion
		{
			get { return encoder.MessageVersion; }
		}

		public class GZipMessageEncoder : MessageEncoder
		{
			/// <summary>
			/// Static, so the switch and the stopwatch table are shared by every encoder in the
			/// process.
			/// </summary>
			private static bool _enablePerfMonitor = false;
			public static bool EnablePerfMonitor 
			{
				get
				{
					return _enablePerfMonitor;
				}
				set
				{
					// Turning monitoring off stops and discards pending stopwatches, so requests
					// read while it was on are never logged.
					_enablePerfMonitor = value;
					if (!value)
					{
						foreach (Stopwatch watch in _watches.Values)
						{
							watch.Stop();
						}						
						_watches.Clear();
					}
				}
			}

			static object _locker = new object();
			static Dictionary<string, Stopwatch> _watches = new Dictionary<string, Stopwatch>();
			private MessageEncoder innerEncoder;
			private static string GZipContentType = @"application/x-gzip";

			internal GZipMessageEncoder(MessageEncoder messageEncoder)
			{
				if (messageEncoder == null)
				{
					throw new ArgumentNullException
						("messageEncoder",
						"A valid message encoder must be passed to the GZipEncoder");
				}
				innerEncoder = messageEncoder;
			}

			public override string ContentType
			{
				get { return GZipContentType; }
			}

			public override string MediaType
			{
				get { return GZipContentType; }
			}

			public override MessageVersion MessageVersion
			{
				get { return innerEncoder.MessageVersion; }
			}

			static ArraySegment<byte> CompressBuffer(ArraySegment<byte> buffer, BufferManager bufferManager, int messageOffset)
			{
				// The scratch buffer is only as large as the uncompressed segment. Output that
				// would not fit makes the fixed-size MemoryStream throw NotSupportedException, and
				// the catch below then returns the original buffer.
				byte[] compressedBytes = bufferManager.TakeBuffer(buffer.Count);

				try
				{
					using (MemoryStream ms = new MemoryStream(compressedBytes, 0,
								compressedBytes.Length, true, true))
					{
						// Copies the messageOffset bytes that precede the message, keeping the
						// leading reserve the caller asked for.
						ms.Write(buffer.Array, 0, messageOffset);

						// leaveOpen is true so that disposing the gzip stream writes its trailer
						// without closing ms, whose Position is read afterwards.
						using (Ionic.Zlib.GZipStream gzStream =
							   new Ionic.Zlib.GZipStream(ms, Ionic.Zlib.CompressionMode.Compress,
															 true))
						{
							gzStream.Write(buffer.Array,
										   messageOffset,
										   buffer.Count);
						}

						// Compression is kept only if it saves more than 100 bytes. For example,
						// with messageOffset 0, a 2000-byte message compressing to 1950 bytes
						// gives 1950 + 100 >= 2000, so it is sent uncompressed.
						if (ms.Position + 100 >= buffer.Count)
						{
							bufferManager.ReturnBuffer(compressedBytes);
							return buffer;
						}

						// On success the original pooled buffer goes back to the manager, and the
						// caller receives the pooled scratch array instead.
						bufferManager.ReturnBuffer(buffer.Array);

						return new ArraySegment<byte>(
							   ms.GetBuffer(),
							   0,
							   (int)ms.Position);
					}
				}
				catch (NotSupportedException)
				{
					bufferManager.ReturnBuffer(compressedBytes);

					return buffer;
				}
			}

			static ArraySegment<byte> DecompressBuffer(ArraySegment<byte> buffer,
													   BufferManager bufferManager)
			{
				MemoryStream stream = new MemoryStream(buffer.Array, buffer.Offset, buffer.Count - buffer.Offset);

				byte[] decompressedBytes;
				int decompressedBytesCount;

				using (MemoryStream output = new MemoryStream())
				{
					using (Ionic.Zlib.GZipStream gzStream =
						   new Ionic.Zlib.GZipStream(
								   stream,
								   Ionic.Zlib.CompressionMode.Decompress))
					{
						byte[] chunk = new byte[8192];
						int bytesRead;
						while ((bytesRead = gzStream.Read(chunk, 0, chunk.Length)) > 0)
						{
							output.Write(chunk, 0, bytesRead);
						}
					}

					decompressedBytesCount = (int)output.Length;
					// The pooled output buffer keeps the same buffer.Offset leading bytes as the
					// input, which are copied over so the returned segment starts at that offset.
					decompressedBytes = bufferManager.TakeBuffer(buffer.Offset + decompressedBytesCount);

					if (buffer.Offset > 0)
					{
						Array.Copy(buffer.Array, decompressedBytes, buffer.Offset);
					}

					Buffer.BlockCopy(output.GetBuffer(), 0, decompressedBytes, buffer.Offset, decompressedBytesCount);
				}

				stream.Dispose();
				ArraySegment<byte> paddedBuffer = new ArraySegment<byte>(decompressedBytes,
																		 buffer.Offset,
																		 decompressedBytesCount);
				// The compressed input buffer is returned to the pool, so the caller must use only
				// the returned segment.
				bufferManager.ReturnBuffer(buffer.Array);

				return paddedBuffer;
			}

			public override Message ReadMessage(ArraySegment<byte> buffer,
												BufferManager bufferManager,
												string contentType)
			{
				Stopwatch watch = null;

				if (_enablePerfMonitor)
				{
					watch = new Stopwatch();
					watch.Start();
				}

				// Check for GZip magic numbers
				ArraySegment<byte> dbuffer = buffer;

				// The third byte 8 is the gzip deflate method; a buffer without this header goes
				// to the inner encoder unchanged.
				if ((byte)buffer.Array.GetValue(0) == 0x1f &&
					(byte)buffer.Array.GetValue(1) == 0x8b &&
					(byte)buffer.Array.GetValue(2) == 8)
				{
					dbuffer = DecompressBuffer(buffer, bufferManager);
				}

				Message msg = innerEncoder.ReadMessage(dbuffer, bufferManager);
				msg.Properties.Encoder = this;

				// WCF Performance Counters watch
				if (msg.Headers != null && msg.Headers.MessageId != null)
				{
					if (_enablePerfMonitor)
					{
						lock (_locker)
						{
							// Keyed by MessageId so that WriteMessage can find the reply through
							// its RelatesTo; a duplicate id makes Dictionary.Add throw.
							_watches.Add(msg.Headers.MessageId.ToString(), watch);
						}
					}
				}
				else
				{
					// a message stopped here, can not be counted
					if (_enablePerfMonitor)
					{
						// Without a MessageId no reply can be matched, so the stopwatch is stopped
						// and dropped.
						watch.Stop();
					}
				}

				return msg;
			}

			public override ArraySegment<byte> WriteMessage(Message message,
														    int maxMessageSize,
															BufferManager bufferManager,
															int messageOffset)
			{
				ArraySegment<byte> buffer = innerEncoder.WriteMessage(message,
																	  maxMessageSize,
																	  bufferManager,
																	  messageOffset);
				if (buffer.Count >= 1024)
				{
					ArraySegment<byte> gbuffer = CompressBuffer(buffer,
																bufferManager,
																messageOffset);
					buffer = gbuffer;
				}
				// WCF Performance Counters watch
				if (_enablePerfMonitor)
				{
					Stopwatch watch = null;
					// A reply carries the request's MessageId in RelatesTo, which is the key
					// ReadMessage stored the stopwatch under.
					string oriId = message.Headers.RelatesTo == (System.Xml.UniqueId)null ? "" : message.Headers.RelatesTo.ToString();
					lock (_locker)
					{
						if (_watches.TryGetValue(oriId, out watch))
						{
							watch.Stop();
							_watches.Remove(oriId);
						}
					}

					if (watch != null)
					{
						int replySize = buffer.Count;
						// The operation name is the last segment of Action; for example,
						// ".../GetDataResponse" yields "GetDataResponse".
						int startIndex = message.Headers.Action.LastIndexOf('/') + 1;
						string operationName = message.Headers.Action.Substring(startIndex);
						// Milliseconds become seconds, e.g. 1500 gives 1.5; the reply size is
						// measured after any compression.
						PerformanceData.LogDBCall(operationName, Convert.ToSingle(Convert.ToDouble(watch.ElapsedMilliseconds) / 1000.0), replySize);
					}
				}

				return buffer;
			}

			public override Message ReadMessage(Stream stream,
												int maxSizeOfHeaders,
												string contentType)
			{
				// Unlike the buffered read, there is no header check here, so streamed input is
				// always treated as gzip.
				Ionic.Zlib.GZipStream gzStream =
						new Ionic.Zlib.GZipStream(
								stream,
								Ionic.Zlib.CompressionMode.Decompress, true);
				return innerEncoder.ReadMessage(gzStream, maxSizeOfHeaders);
			}

			public override void WriteMessage(Message message, Stream stream)
			{
				// Disposing the gzip stream writes its trailer before the flush; leaveOpen keeps
				// the transport stream open.
				using (Ionic.Zlib.GZipStream gzStream = new Ionic.Zlib.GZipStream(stream,
										Ionic.Zlib.CompressionMode.Compress, true))
				{
					innerEncoder.WriteMessage(message, gzStream);
				}
				stream.Flush();
			}
		}
	}
}
