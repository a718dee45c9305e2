/*
 * Runs a background thread that repeatedly sends a GET request for a fixed path over a persistent
 * TCP connection and queues each non-empty response body for other threads to collect. `start`
 * launches the loop in `execute`; `stop` or `stopAsync` ends it. Each round fills a `BufferHttp`,
 * feeds its lines to `HttpHeaders` until the blank line, then waits for Content-Length bytes.
 * Bodies pass through the locked `poolResult` queue, read with `DequeueResult` and `countResult`.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;

namespace TALRANIA.Net.CustomizedControl {
	class HttpPooler {
		Queue<string> poolResult = new Queue<string> ();
		volatile Thread procThread;
		volatile bool run;

		/// <summary>
		/// Every access to the queue takes its own lock because the polling thread enqueues while
		/// callers dequeue.
		/// </summary>
		public void EnqueueResult ( string res ) {
			lock ( poolResult ) {
				poolResult.Enqueue ( res );
			}
		}

		/// <summary>
		/// Returns an empty string when nothing is queued, so callers cannot tell an empty queue
		/// from an empty body without `countResult`.
		/// </summary>
		public string DequeueResult () {
			string res = "";
			lock ( poolResult ) {
				if ( poolResult.Count > 0 ) {
					res = poolResult.Dequeue ();
				}
			}
			return res;
		}

		public int countResult () {
			int n = 0;
			lock ( poolResult ) {
				n = poolResult.Count;
			}
			return n;
		}

		public void start ( string uri, string cookie ) {
			procThread = new Thread ( execute );
			// Set before `Start` so the new thread's first loop check does not see a stale false.
			run = true;
			procThread.Start ( new poolParam ( uri, cookie ) );
		}

		public void stop () {
			if ( procThread != null ) {
				run = false;
				procThread.Abort ();
				procThread.Join ();
				procThread = null;
			}
		}

		/// <summary>
		/// Does not wait: clearing `procThread` makes the loop's `procThread ==
		/// Thread.CurrentThread` check fail, so the old thread exits at its next check.
		/// </summary>
		public void stopAsync () {
			if ( procThread != null ) {
				run = false;
				procThread = null;
			}
		}

		void execute ( object param ) {
			poolParam p = ( poolParam )param;
			Uri uri;
			IPAddress ip;
			// Only a literal IP host is accepted; a host name makes the thread return without
			// connecting.
			if ( !Uri.TryCreate ( p.Uri, UriKind.Absolute, out uri ) || !IPAddress.TryParse ( uri.Host, out ip ) ) {
				return;
			}
			IPEndPoint ep = new IPEndPoint ( ip, uri.Port );
			TcpClient client = null;
			while ( run && procThread == Thread.CurrentThread ) {
				if ( client == null ) {
					client = new TcpClient ();
					try {
						client.Connect ( ep.Address.ToString (), ep.Port );
					}
					catch {
					}
				}
				// A failed connect is retried once per second, with a fresh `TcpClient` each time.
				if ( !client.Connected ) {
					client.Close ();
					client = null;
					Thread.Sleep ( 1000 );
					continue;
				}

				// command
				StringBuilder sb = new StringBuilder ();
				sb.AppendLine ( "GET asu_asuForm_Form_pool HTTP/1.1" );
				sb.AppendLine ( "Connection: KEEP-ALIVE" );
				sb.AppendLine ( "Cookie: " + p.Cookie );
				sb.AppendLine ( "" );
				byte[] buf = Encoding.UTF8.GetBytes ( sb.ToString () );
				NetworkStream common = client.GetStream ();
				HttpHeaders hd = new HttpHeaders ();
				BufferHttp sbuff= new BufferHttp ();
				try {
					common.Write ( buf, 0, buf.Length );
				}
				catch{
				}

				// receive
				int r = 0;
				try{
					if ( client.Connected && client.Available > 0 ) {
						r = readInto ( common, sbuff, client.Available );
					}
				}
				catch{
				}
				// `readInto` writes at `Head + Length`, so the bytes read extend the unread
				// region.
				sbuff.Length += r;

				while (!hd.HasHeaders && sbuff.HasLine())
				{
					hd.Add(sbuff.ReadLine());
				}

				bool loopFlag = true;
				while ( loopFlag && client.Connected && run && procThread == Thread.CurrentThread ) {
					while ( !hd.HasHeaders && sbuff.HasLine () ) {
						hd.Add ( sbuff.ReadLine () );
					}
					// `sbuff.Length` counts unread bytes after the headers, so the body is
					// complete once it reaches Content-Length; with no Content-Length header this
					// is true at once.
					if ( hd.HasHeaders && sbuff.Length >= hd.ContentLength ) {
						hd.Add ( sbuff.ReadToEnd () );
						loopFlag = false;
					}
					// A full buffer with an incomplete response drops the connection, and the next
					// round reconnects.
					if ( loopFlag && sbuff.Head + sbuff.Length >= sbuff.Buffer.Length ) {
						client.Close ();
						client = null;
						break;
					}
					if ( client.Connected && common.DataAvailable) {
						r = 0;
						try {
							r = readInto ( common, sbuff, client.Available );
						}
						catch{
						}
						sbuff.Length += r;
					}
					else{
						// While waiting, a zero-byte write is issued, and any exception it throws
						// is ignored.
						Thread.Sleep ( 1 );
						try{
							if ( client.Connected ) {
								common.Write ( sbuff.Buffer, 0, 0 );
							}
						}
						catch ( System.IO.IOException ){
						}
						catch{
						}
					}
				}

				if ( hd.ContentLength > 0 ) {
					EnqueueResult ( hd.Content );
				}
				Thread.Sleep ( 1 );
			}
		}

		/// <summary>
		/// Clamps the read to the buffer's free tail: with Head 0, Length 1048000 and 1000 bytes
		/// available, it reads at most 576 bytes.
		/// </summary>
		static int readInto ( NetworkStream stream, BufferHttp buff, int available ) {
			int offset = buff.Head + buff.Length;
			int count = Math.Min ( available, buff.Buffer.Length - offset );
			if ( count <= 0 ) {
				return 0;
			}
			return stream.Read ( buff.Buffer, offset, count );
		}

		class poolParam {
			public string Cookie {get;set;}
			public string Uri {get;set;}

			public poolParam ( string uri, string cookie ) {
				this.Uri = uri;
				this.Cookie = cookie;
			}
		}
	}

    public class BufferHttp 
    {
        public const int BufferSize = 1048576;
        public byte[] Buffer = new byte[BufferSize];
        public int Head;
        public int Length;
        public int Remains{
            get{ return Length - Head; }
        }
        
        public void ResetHead()
        {
            Head = 0;
        }

        public void Clear()
        {
            Head = 0;
            Length = 0;
        }

        /// <summary>
        /// Reports whether a CR byte exists in the unread region; a lone LF does not count as a
        /// line end.
        /// </summary>
        public bool HasLine()
        {
            if (Length == 0)
            {
                return false;
            }
            
            int i;
            for ( i = Head; i < Head + Length && i < Buffer.Length && Buffer[i] != 0x0D; ++i ) {
            }
            if ( i >= Head + Length ) {
                return false;
            }
            
            return true;
        }

        public string ReadLine()
        {
            if (Length == 0)
            {
                return null;
            }
            int start = Head;
            int end = Head;

            // The returned text excludes the CR, and the following LF is also consumed when
            // present.
            for ( ; end < Head + Length && end < Buffer.Length && Buffer[end] != 0x0D; ++end ) {}
            string str = Encoding.UTF8.GetString ( Buffer, start, end - start );

            ++end;
            if ( end < Head + Length && end < Buffer.Length && Buffer[end] == 0x0A ) {
                ++end;
            }
            Head = end;
            // Subtracts every byte consumed, terminators included, so `Length` stays the count of
            // unread bytes.
            Length -= end - start;
            return str;
        }

        public string ReadToEnd()
        {
            if (Length <= 0)
            {
                return null;
            }
            String str = Encoding.UTF8.GetString(Buffer, Head, Length);

            Head += Length;
            
            return str;
        }
    }

	public class HttpHeaders {
		string command="";
		bool hasCommand;
		bool hasHeaders;
		int contentLength;
		List<string> type = new List<string> ();
		List<string> value = new List<string> ();
		string content = "";

		public string Command{ get { return command;}}
		public int ContentLength{ get{ return contentLength; } }
		public bool HasHeaders{ get { return hasHeaders;}}
		public string Content{get{ return content;} }

		public string GetParam ( string key ) {
			for ( int i = 0; i < type.Count; i ++ ) {
				if ( type[i] == key ) {
					return value[i];
				}
			}
			return "";
		}

		public void Clear () {
			type.Clear ();
			value.Clear ();
		}

		/// <summary>
		/// Lines are taken in order: the first is the request or status line, then headers until an
		/// empty line, then body text.
		/// </summary>
		public void Add ( string lineData ) {
			if ( !hasCommand ) {
				command = lineData;
				hasCommand = true;
				return;
			}
			if ( !hasHeaders ) {
				if ( lineData == "" ) {
					hasHeaders = true;
					return;
				}
				int p = lineData.IndexOf ( ':' );
				// The colon must be at index 2 or later, so lines with shorter keys are dropped.
				if ( p > 1 ) {
					string key = lineData.Substring ( 0, p ).Trim ();
					string val = lineData.Substring ( p + 1 ).Trim ();
					type.Add ( key );
					value.Add ( val );
					try {
						// Case-insensitive match; a non-numeric value leaves the previous length
						// unchanged.
						if ( key.ToUpper () == "CONTENT-LENGTH" ) {
							contentLength = Convert.ToInt32 ( val );
						}
					}
					catch {
					}
				}
				return;
			}
			// Body chunks are concatenated with no separator added.
			content += lineData;
		}
	}
}
