/*
 * Runs a TCP server that accepts client connections asynchronously, asks each client for a
 * password, and then answers its requests with presentation data and chat messages. StartServer
 * binds and starts accepting. OnClientConnect either refuses a client over the limit or requests a
 * password and calls WaitForData, whose receive loop in OnDataReceived splits the stream into
 * marker-framed messages for ProcessReceivedString. An accepted client takes the next number from
 * m_clientCount; its socket sits at list index number-1 and its name and endpoint in
 * ClientNetcastID row number. Outgoing text goes through SendMsg on a new thread per call, and
 * client number 0 means every listed socket.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;



using System.Text;

namespace Dornerex
{
	/// <summary>
	/// This class implements an asynchronous socket listener which
	/// manages multiple client connections. It parses commands from
	/// the clients and sends the current presentation data back to them.
	/// </summary>
	/// 
	public class SocketServer
	{
		// constants
		private const int NetcastMaxLiveClients = 30000; 

		/// <summary>
		/// Receive callback for each client's first read; WaitForData creates it on first use and
		/// reuses it, while later reads in OnDataReceived build their own delegate.
		/// </summary>
		public System.AsyncCallback pfnWorkerCallBack;

		// members
		private System.Net.Sockets.Socket m_mainSocket = null;

		/// <summary>
		/// Set by StartServer from GetIP, but the listening socket binds to IPAddress.Any rather
		/// than to this address.
		/// </summary>
		private System.Net.IPAddress ServerIP = null;
	
		private System.Net.Sockets.NetworkStream networkStream = null;

		/// <summary>
		/// These four hold the last message broadcast of each kind; SendMsg_ClientNo stores them
		/// only when a message goes to client number 0.
		/// </summary>
		public string WorshipListData = "";
		public string CurrentItemData = "";
		public string NextItemData = "";
		public string SlideData = "";

		private string NetcastServerName = "";
		/// <summary>
		/// Compared exactly with what a client sends after its ID; UpdatePassword trims the new
		/// value, StartServer stores it as given.
		/// </summary>
		private string NetcastPassword = "";
		/// <summary>
		/// Compared with TotalLiveConnections on each connect, e.g. with 5 and five non-null list
		/// entries a new client is refused.
		/// </summary>
		private int UserAssignedMaxLiveClients = 5;
		/// <summary>
		/// Text of the last socket error recorded by ShowErrorMessage; these errors never raise a
		/// dialog.
		/// </summary>
		private string ErrorMsg = "";
		private int NetcastPortNumber = 9701;

		/// <summary>
		/// OnClientConnect re-arms the accept after a SocketException only while this is true.
		/// </summary>
		public bool ServerRunning = false; 
		public NetcastType ServerType = NetcastType.LyricsMonitor; 

		/// <summary>
		/// Index i holds the socket of client number i+1. RemoveClient writes null instead of
		/// removing, so later clients keep matching indexes and counts skip the nulls.
		/// </summary>
		private ArrayList m_workerSocketList = ArrayList.Synchronized( new ArrayList() );

		/// <summary>
		/// Last client number handed out; it grows by one per accepted password and is reset only
		/// by CloseSockets, so numbers are not reused while the server runs.
		/// </summary>
		private int m_clientCount = 0;
		/// <summary>
		/// Incremented for each connection that passes the limit check and reset with m_clientCount
		/// in CloseSockets.
		/// </summary>
		private int m_tempclientCount = 0;
		/// <summary>
		/// Row n belongs to client number n: column 0 is blank for clients (row 0 holds the server
		/// name), column 1 is the unique display name, column 2 is the remote endpoint.
		/// </summary>
		private string[,] ClientNetcastID = new string[NetcastMaxLiveClients,3];
		public bool MessageBeingSent = false;
       

        /// <summary>
        /// LiveShow clients get only clock and current item, and only while the show runs;
        /// LyricsMonitor clients get worship list, clock, current item and next item regardless.
        /// </summary>
        public enum NetcastType
        {
            LiveShow,
            LyricsMonitor
        }

		/// <summary>
		/// InitializeComponent is empty; no socket exists until StartServer is called.
		/// </summary>
		public SocketServer()
		{
			InitializeComponent();

		}

		
		[STAThread]
		private void InitializeComponent()
		{
		}

			
		/// <summary>
		/// An invalid port returns false before any state changes. After that the settings, client
		/// table and ServerRunning are set before binding, so a SocketException from Bind or Listen
		/// is recorded in ErrorMsg and returns false with ServerRunning already true.
		/// </summary>
		public bool StartServer(NetcastType InType, string InServerName, int InPort, int MaxLiveClients, string ServicePassword)
		{

			try 
			{
				// Validate port number
				NetcastPortNumber = ValidatePortNumber(InPort);
				if ( NetcastPortNumber < 1 ) return false;

				ServerType = InType;
				ServerIP = GetIP();	
				NetcastServerName = InServerName;
				// Caps the requested limit at the array size, e.g. 50 stays 50 and 40000 becomes
				// 30000.
				UserAssignedMaxLiveClients = (MaxLiveClients < NetcastMaxLiveClients) ? MaxLiveClients : NetcastMaxLiveClients;
				NetcastPassword = ServicePassword;
				InitClientNetcastID();
				ServerRunning = true;

				m_mainSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				System.Net.IPEndPoint ipLocal = new System.Net.IPEndPoint (IPAddress.Any,NetcastPortNumber);
				
				m_mainSocket.Bind(ipLocal);
				// Up to 4 pending connections wait in the backlog while a callback is busy.
				m_mainSocket.Listen(4);
				// Only one accept is outstanding; OnClientConnect starts the next one after
				// handling each connection.
				m_mainSocket.BeginAccept(new AsyncCallback (OnClientConnect), null);

				return true;
			}

			catch(SocketException se) 
			{
				ShowErrorMessage(se.Message);
				return false;
			}
		}

		/// <summary>
		/// Puts the server name in row 0 and blanks all three columns of every other row; called on
		/// start and after the worker sockets close.
		/// </summary>
		private void InitClientNetcastID()
		{
			ClientNetcastID[0,0] = NetcastServerName;
			
			int i = 1;
			while (i < NetcastMaxLiveClients) 
			{
				ClientNetcastID[i,0] = "";
				ClientNetcastID[i,1] = "";
				ClientNetcastID[i,2] = "";
				i++;
			}
		}


		/// <summary>
		/// Returns the port if it lies in 1 to 65535, else shows a message box and returns -1, e.g.
		/// 0 or 70000 give -1.
		/// </summary>
		private int ValidatePortNumber(int InPort)
		{

			try 
			{
				int Portnumber = InPort;

				if (InPort<1 || InPort>65535)   // Port no is not valid
				{
					MessageBox.Show( gf.GetuiUserDefault(ui.SocketServer_ErrorPortRange, InPort.ToString()) );
					return -1;
				}

				return Portnumber;
			}

			catch
			{
				MessageBox.Show( gf.GetuiUserDefault(ui.SocketServer_ErrorNotValidPort, InPort.ToString()) );
				return -1;
			}
		}
	

		/// <summary>
		/// Returns the first address in the host's DNS entry, whatever its address family, or
		/// loopback if the list is empty.
		/// </summary>
		private IPAddress GetIP()
		{
			IPHostEntry IpE  = Dns.GetHostEntry(Dns.GetHostName());
			foreach (IPAddress ip in IpE.AddressList)
			{
				return ip;
			}
			return IPAddress.Loopback;
		}



		/// <summary>
		/// Trim means a null argument throws NullReferenceException.
		/// </summary>
		public void UpdateServerName(string InServerName)
		{
			NetcastServerName = InServerName.Trim();
		}

		public void UpdatePassword(string InPassword)
		{
			NetcastPassword = InPassword.Trim();
		}

		public void UpdateMaxLiveClients(int MaxLiveClients)
		{
			// Unlike StartServer, no cap is applied here.
			UserAssignedMaxLiveClients = MaxLiveClients;
		}

		public void UpdatePortNumber(int InPortNumber)
		{
			// Only the stored number changes; an already bound socket keeps its port, and the next
			// StartServer overwrites this value.
			NetcastPortNumber = InPortNumber;
		}


		/// <summary>
		/// The stop notice goes to client number 0, so the broadcast thread writes it to every
		/// socket and then calls CloseSockets; the listener therefore closes after this method
		/// returns.
		/// </summary>
		public void StopListener()
		{
			ServerRunning = false;

			SocketCommand sc = new SocketCommand(); 
			string TempMsg = sc.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerStopped, 0, "** " + gf.GetuiUserDefault(ui.RemoteLyricsMonitor_NotConnected) + "  **");
			SendMsg(SocketCommandType.ToClient_ServerStopped, 0, TempMsg, "");
		}
		



		/// <summary>
		/// Runs once per accepted connection. Because the next BeginAccept comes at the end, a
		/// 4-second refusal delay also delays accepting the next client.
		/// </summary>
		public void OnClientConnect(IAsyncResult asyn)
		{
			try 
			{	
				// Once CloseSockets has closed the main socket this throws
				// ObjectDisposedException, which ends the accept loop without an error.
				Socket workerSocket = m_mainSocket.EndAccept (asyn);

				SocketCommand sc = new SocketCommand(); 
				string TempMsg = "";
				if ( TotalLiveConnections() >= (UserAssignedMaxLiveClients) )
				{
					TempMsg = gf.GetuiUserDefault(ui.SocketServer_TooManyConnections, NetcastServerName) + "\n";
					TempMsg = sc.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerRefusedConnection, 0, TempMsg);
					SendMsg(SocketCommandType.ToClient_ServerRefusedConnection, workerSocket, TempMsg);
					
					// SendMsg writes on a separate thread, so the wait gives that thread time to
					// send the refusal before the socket is closed.
					System.Threading.Thread.Sleep ( 4 * 1000 );
					workerSocket.Close();
				}

				else
				{
					Interlocked.Increment ( ref m_tempclientCount );
					TempMsg = sc.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerRequestConnectPassword, 0, TempMsg);
					SendMsg(SocketCommandType.ToClient_ServerRequestConnectPassword, workerSocket, TempMsg);

					// Until the password is accepted the client has number 0 and status
					// WaitForPassword.
					WaitForData(workerSocket, 0, SocketCommandConnectStatus.WaitForPassword );
				}

				m_mainSocket.BeginAccept (new AsyncCallback (OnClientConnect), null);
			}

			catch(ObjectDisposedException)
			{}
			
			catch(SocketException se) 
			{
				ShowErrorMessage(se.Message);
				// one failed accept does not stop the server accepting other clients
				try { if ( ServerRunning ) m_mainSocket.BeginAccept (new AsyncCallback (OnClientConnect), null); }
				catch {}
			}
		}

		


		/// <summary>
		/// Starts the first read for a new connection with a fresh SocketPacket, which carries that
		/// client's state through every later read.
		/// </summary>
		public void WaitForData(System.Net.Sockets.Socket new_clientsoc, int inclientNumber, SocketCommandConnectStatus instatus)
		{
			try
			{
				if  (pfnWorkerCallBack == null ) 
				{
					pfnWorkerCallBack = new AsyncCallback (OnDataReceived);
				}
				SocketPacket theSocPkt = new SocketPacket (new_clientsoc, inclientNumber, instatus );
				new_clientsoc.BeginReceive (theSocPkt.dataBuffer, 0,theSocPkt.dataBuffer.Length, SocketFlags.None, pfnWorkerCallBack,theSocPkt);
			}

			catch(SocketException se) 
			{
				ShowErrorMessage(se.Message);
			}
		}

		

		/// <summary>
		/// Per-connection state passed as AsyncState between reads: the read buffer and decoder,
		/// text of a message not yet complete, client number, connection status and rate-limit
		/// counters.
		/// </summary>
		public class SocketPacket
		{
			public string CompleteReceivedString = "";

			public System.Net.Sockets.Socket thisSocket;
			public int thisclientNumber ;
			public SocketCommandConnectStatus thisconnectstatus;
			public System.Net.IPAddress thisclientIP;
			public byte[] dataBuffer = new byte[1024];
			public Decoder dataDecoder = Encoding.UTF8.GetDecoder();  // keeps a character split across two reads
			public bool MessageBeingSent = false;
			/// <summary>
			/// Start of the current 5-second counting window used by ProcessReceivedString.
			/// </summary>
			public DateTime Log_RequestTimeStamp = new DateTime();
			public int NumberOfRequests = 0;
			/// <summary>
			/// Never reset, so the rejections add up over the whole connection.
			/// </summary>
			public int RequestsRejectedCount = 0;

			// Constructor
			public SocketPacket(System.Net.Sockets.Socket Insocket, int InclientNumber, SocketCommandConnectStatus Instatus)
			{
				thisSocket = Insocket;
				thisclientNumber = InclientNumber;
				thisconnectstatus = Instatus;
				MessageBeingSent = false;
				Log_RequestTimeStamp = System.DateTime.Now;
				NumberOfRequests = 0;
				RequestsRejectedCount = 0;
			}
		}


		/// <summary>
		/// Rebuilds whole messages from the stream using the SocketCommand.SOC start marker and EOF
		/// end marker, passing each to ProcessReceivedString, then starts the next read unless it
		/// returned false.
		/// </summary>
		public void OnDataReceived(IAsyncResult asyn)
		{
			try
			{
				SocketPacket theSockId = (SocketPacket)asyn.AsyncState ;
				int iRx  = theSockId.thisSocket.EndReceive (asyn);
				// Zero bytes means the peer closed; index is client number minus one, e.g. client
				// 1 is list index 0.
				if ( iRx == 0 )
				{
					// the client closed its connection
					RemoveClient( theSockId.thisclientNumber-1 );
					theSockId.thisSocket.Close();
					return;
				}
				char[] chars = new char[iRx];
				// The decoder can return fewer chars than bytes and keeps an incomplete UTF-8
				// sequence for the next read, so the string length comes from GetChars.
				string szData = new string(chars, 0, theSockId.dataDecoder.GetChars(theSockId.dataBuffer, 0, iRx, chars, 0));

				int StartPosition	= szData.IndexOf(SocketCommand.SOC);
				int EndPosition		= szData.IndexOf(SocketCommand.EOF);
				string RemainingData = "";
				string CompleteData = "";
				bool MessageContinues = true;
				bool EndFound = false;

				if ( StartPosition >= 0 )
				{
					if ( EndPosition >= 0 )
					{
						// End before start: buffered text plus this read up to the start marker
						// finish one message, and the text from the start marker waits for later,
						// e.g. buffer "S ab", read "cd E S ef" processes "S abcd E" and keeps "S
						// ef".
						if ( EndPosition < StartPosition )
						{
							RemainingData = szData.Substring(StartPosition);
							CompleteData = theSockId.CompleteReceivedString + szData.Remove(StartPosition);
							MessageContinues = ProcessReceivedString(CompleteData , ref theSockId);
							theSockId.CompleteReceivedString = RemainingData ;
						}
						else
						{
							// Start before end: the message runs from the start marker through the
							// end marker; any buffered text and text before the start marker are
							// dropped, and the text after the end is kept.
							RemainingData = szData.Substring( EndPosition + SocketCommand.EOF.Length );
							CompleteData = szData.Substring(StartPosition, EndPosition + SocketCommand.EOF.Length - StartPosition);
							MessageContinues = ProcessReceivedString(CompleteData, ref theSockId);
							theSockId.CompleteReceivedString = RemainingData ;
						}
					}
					else
					{
						// no end tag (probably split across two messages.)
						theSockId.CompleteReceivedString = szData.Substring(StartPosition);	
                    }
				}

				else
				{
					// End marker only: the buffered text plus this read up to the marker forms the
					// message, with the marker appended again.
					if ( EndPosition >= 0 )
					{
						RemainingData = szData.Substring( EndPosition + SocketCommand.EOF.Length );
						CompleteData = theSockId.CompleteReceivedString + szData.Remove(EndPosition) + SocketCommand.EOF;
						MessageContinues = ProcessReceivedString(CompleteData , ref theSockId);
						theSockId.CompleteReceivedString = RemainingData ;
					}
					else
					{
						// no end tag (probably split across two messages.)
						theSockId.CompleteReceivedString = theSockId.CompleteReceivedString + szData ;	
					}
				}

				// one read can hold several messages: process each complete one left over
				while ( MessageContinues && theSockId.CompleteReceivedString.IndexOf(SocketCommand.EOF) >= 0 )
				{
					// EndPosition here is the index just past the marker, e.g. buffer "S1E S2"
					// processes "S1E" and keeps " S2".
					EndPosition = theSockId.CompleteReceivedString.IndexOf(SocketCommand.EOF) + SocketCommand.EOF.Length;
					CompleteData = theSockId.CompleteReceivedString.Substring(0, EndPosition);
					theSockId.CompleteReceivedString = theSockId.CompleteReceivedString.Substring(EndPosition);
					MessageContinues = ProcessReceivedString(CompleteData, ref theSockId);
				}


				// False means the socket was closed or the client removed, so no further read is
				// started.
				if ( MessageContinues )  
				{  
					theSockId.thisSocket.BeginReceive (theSockId.dataBuffer, 0, theSockId.dataBuffer.Length, SocketFlags.None, new AsyncCallback(OnDataReceived), theSockId); 
				}
			}

			catch(ObjectDisposedException)
			{}		

			catch(SocketException se) 
			{
				// A connection reset is not recorded as an error; in both branches no further read
				// is started.
				if ( se.ErrorCode == (int)SocketError.ConnectionReset)
				{}
				else
				{
					ShowErrorMessage(se.Message);
				}
			}
			
		}
		
	
		/// <summary>
		/// Parses one framed message and acts on its command; it returns false only when the
		/// connection must not be read any further. Commands that parse as Nothing are ignored and
		/// return true.
		/// </summary>
		private bool ProcessReceivedString(string InString, ref SocketPacket theSockId)
		{


			bool Result = true;

			SocketCommand sc1 = new SocketCommand();
			sc1.LoadSocketHeader_FromXMLString( InString );

			if (sc1.HeaderInfo.Command != SocketCommandType.Nothing )
			{


				SocketCommand sc2 = new SocketCommand();
				string ClientNumber = sc1.HeaderInfo.ClientNo.ToString();
				string TempMsg = "";
				string MessageOut = sc1.HeaderInfo.MessageData1; 

				// work out the number of requests per second from the remote
				// if this exceeds a set level then disconnect
				if ( theSockId.Log_RequestTimeStamp.AddSeconds(5.0) < System.DateTime.Now )
				{
					// log time stamp older than 5 seconds so reset requests
					theSockId.Log_RequestTimeStamp = System.DateTime.Now;
					theSockId.NumberOfRequests = 0;
				}
				else
				{
					// Within a window only these three repeat requests are counted. Example: the
					// 11th to 15th in one window are each ignored and raise RequestsRejectedCount
					// to 1 through 5; the 16th makes it 6, sends a refusal and is handled as
					// RemoteScreenClosed.
					if (  sc1.HeaderInfo.Command == SocketCommandType.ToServer_ConfirmRemoteItemID 
						||  sc1.HeaderInfo.Command == SocketCommandType.ToServer_RefreshAll 
						||  sc1.HeaderInfo.Command == SocketCommandType.ToServer_RefreshCurrentItem 
						)
					{ 
						// the above commands are a waste of time to send if the item has not changed 
						// so they are not passed on to the processing below once repeated too often
						// count the number of repeated events
						theSockId.NumberOfRequests++;

						// set a maximum number of allowable repeats
						if ( theSockId.NumberOfRequests > 10 )
						{
							// more than 10 requests in 5 seconds so inform the client they are being rejected
							// and count how many times this happens (probably in a batch of three)
							theSockId.RequestsRejectedCount++;

							if ( theSockId.RequestsRejectedCount > 5 )
							{
								// more than 5 batches of rejects - disconnect the user
								TempMsg = "** " + gf.GetuiUserDefault(ui.RemoteLyricsMonitor_NotConnected) + "  **";
								TempMsg = sc2.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerRefusedConnection, theSockId.thisclientNumber, TempMsg);
								SendMsg(SocketCommandType.ToClient_ServerRefusedConnection, theSockId.thisSocket, TempMsg);
					
								// disconnect the client
								sc1.HeaderInfo.Command = SocketCommandType.ToServer_RemoteScreenClosed;
							}
							else
							{
								// only a small number of rejects so just ignore this command
								return Result;
							}
						}
					}
				}




				switch ( sc1.HeaderInfo.Command )
				{

					case SocketCommandType.ToServer_ClientSendConnectPassword:

						// The client ID is taken from MessageOut by gf.ExtractOneInfo, and
						// whatever MessageOut holds after that call is compared with the password.
						string ClientID = gf.ExtractOneInfo( ref MessageOut, '\n');
						if ( MessageOut == NetcastPassword )
						{
							// password ok so allow client to connect
                            // ----------------

							lock ( m_workerSocketList.SyncRoot )  // one client at a time takes its number, slot and name
							{
								// Numbering, appending and naming share one lock, so the socket of
								// client number n lands at list index n-1 and the name check sees
								// every earlier client.
								Interlocked.Increment ( ref m_clientCount );
								theSockId.thisclientNumber = m_clientCount;

								m_workerSocketList.Add(theSockId.thisSocket);

								ClientNetcastID[theSockId.thisclientNumber,0] = "";  // don't use this for stand alone players
								ClientNetcastID[theSockId.thisclientNumber,1] = ValidateClientID(ClientID, theSockId.thisclientNumber);
							}
							// Only this client's row is written here, so it is set outside the
							// lock.
							ClientNetcastID[theSockId.thisclientNumber,2] = theSockId.thisSocket.RemoteEndPoint.ToString();

							// confirm connection is accepted with welcome message
							TempMsg = ClientNetcastID[theSockId.thisclientNumber,1] + "\n" + gf.GetuiUserDefault(ui.SocketServer_WelcomeMessage, ClientNetcastID[theSockId.thisclientNumber,1])  + "\n" + gf.GetuiUserDefault(ui.SocketServer_ConnectedTo, NetcastServerName) ;
							TempMsg = sc2.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerAcceptsConnection, theSockId.thisclientNumber, TempMsg); 
							// Sent by client number, which looks up list index number-1 at send
							// time.
							SendMsg(SocketCommandType.ToClient_ServerAcceptsConnection, theSockId.thisclientNumber, TempMsg);

							// Later refresh, chat and confirm commands act only when the status is
							// Permitted.
							theSockId.thisconnectstatus = SocketCommandConnectStatus.Permitted;
						}


						else
						{
							// wrong password so inform the user they need to enter correct password			
							TempMsg = gf.GetuiUserDefault(ui.SocketServer_PasswordIncorrect) + "\n" + gf.GetuiUserDefault(ui.SocketServer_EnterCorrectPassword) + "\n" ;
							TempMsg = sc2.Command_ToCompleteXMLString(SocketCommandType.ToClient_ServerRefusedConnection, theSockId.thisclientNumber, TempMsg); 
							SendMsg(SocketCommandType.ToClient_ServerRefusedConnection, theSockId.thisSocket, TempMsg);

							// The wait blocks this receive callback so the refusal can go out; the
							// client was never added to the list, and returning false stops
							// further reads.
							Thread.Sleep ( 4 * 1000 );
							theSockId.thisSocket.Close();
							Result = false;
						}

						break;


						
					case SocketCommandType.ToServer_RemoteScreenConnected:
					case SocketCommandType.ToServer_RefreshAll:

						// The connection notice is put at the front of the data sent below, so
						// only this client receives it, and only if it is already Permitted.
						if ( sc1.HeaderInfo.Command == SocketCommandType.ToServer_RemoteScreenConnected && ServerType != NetcastType.LiveShow )
						{
							// notify the remote user that this client has come on line
							string ConnectedMsg = "** " + ClientNetcastID[theSockId.thisclientNumber,1] + " " + gf.GetuiUserDefault(ui.RemoteLyricsMonitor_Connected) + " **";
							TempMsg = sc2.Command_ToCompleteXMLString(SocketCommandType.ToClient_SystemChatMessage, 0, gf.ShowRunning, gf.Item_GetCurrentSlideNumber(), gf.RemoteItemID, gf.TotalWorshipListItems, 0, ConnectedMsg );
						}

						if ( theSockId.thisconnectstatus == SocketCommandConnectStatus.Permitted )
						{
							if ( ServerType == NetcastType.LiveShow )
							{
								if ( gf.ShowRunning )
								{
									// send item and clock to remote user
									TempMsg = sc2.Command_ToCompleteXMLString(SocketCommandType.ToClient_ClockChanged, 0, gf.ShowRunning, gf.Item_GetCurrentSlideNumber(), gf.RemoteItemID, gf.TotalWorshipListItems, 0, gf.SetRemoteClockDataString() ) + gf.GetCachedXMLString( gf.CachedXMLString.CurrentItem );
									// For a single client the command value does not change what
									// is written; the concatenated string carries its own
									// commands.
									SendMsg(SocketCommandType.ToClient_ItemChanged, theSockId.thisclientNumber, TempMsg);
								}
							}
							else
							{
								// send worship list, clock, current item and next item to remote user
								TempMsg = TempMsg
									+ gf.GetCachedXMLString( gf.CachedXMLString.WorshipList )
									+ sc2.Command_ToCompleteXMLString(SocketCommandType.ToClient_ClockChanged, 0, gf.ShowRunning, gf.Item_GetCurrentSlideNumber(), gf.RemoteItemID, gf.TotalWorshipListItems, 0, gf.SetRemoteClockDataString() )
									+ gf.InsertSubString(gf.GetCachedXMLString( gf.CachedXMLString.CurrentItem ), "<Image>", "</Image>" )
									+ sc2.Command_ToCompleteXMLString(SocketCommandType.ToClient_NextItemChanged, 0, gf.ShowRunning, gf.Item_GetCurrentSlideNumber(), gf.RemoteItemID, gf.TotalWorshipListItems, 0, gf.GetCachedXMLString( gf.CachedXMLString.NextItem ) );
								// Several complete commands go out in one write, so the client
								// must split them by their markers.
								SendMsg(SocketCommandType.ToClient_ItemChanged, theSockId.thisclientNumber, TempMsg);
							}
						}


						break;


					case SocketCommandType.ToServer_RefreshCurrentItem:

						if ( theSockId.thisconnectstatus == SocketCommandConnectStatus.Permitted )
						{
							if ( ServerType == NetcastType.LiveShow )
							{
								if ( gf.ShowRunning )
								{
									TempMsg = sc2.Command_ToCompleteXMLString(SocketCommandType.ToClient_ClockChanged, 0, gf.ShowRunning, gf.Item_GetCurrentSlideNumber(), gf.RemoteItemID, gf.TotalWorshipListItems, 0, gf.SetRemoteClockDataString() ) + gf.GetCachedXMLString( gf.CachedXMLString.CurrentItem );
									SendMsg(SocketCommandType.ToClient_ItemChanged, theSockId.thisclientNumber, TempMsg);
								}
							}
							else
							{
								// Sends the current item alone, without the worship list, clock or
								// next item.
								SendMsg(SocketCommandType.ToClient_ItemChanged, theSockId.thisclientNumber, gf.InsertSubString(gf.GetCachedXMLString( gf.CachedXMLString.CurrentItem ), "<Image>", "</Image>" ) );
							}
						}

						break;

					
					case SocketCommandType.ToServer_NewChatMessage:
						if ( theSockId.thisconnectstatus == SocketCommandConnectStatus.Permitted )
						{
							// Broadcast to every client with the sender's number in the header;
							// the raw text travels as msg2 for the chat history.
							SendMsg(SocketCommandType.ToClient_NewChatMessage, 0, sc2.Command_ToCompleteXMLString(SocketCommandType.ToClient_NewChatMessage, theSockId.thisclientNumber, MessageOut), MessageOut );
						}
						break;
					

					case SocketCommandType.ToServer_RemoteScreenClosed:
						// A client still waiting for its password has number 0, so the index is -1
						// and RemoveClient's catch swallows the exception.
						RemoveClient( theSockId.thisclientNumber-1 );
						Result = false;
						break;


					case SocketCommandType.ToServer_ConfirmRemoteItemID:  // for Live Remotes to confirm latest item is loaded if it has been missed
						if ( theSockId.thisconnectstatus == SocketCommandConnectStatus.Permitted )
						{
							// The item is resent only when the client's item ID differs from the
							// current one.
							if 	( sc1.HeaderInfo.RemoteItemID != gf.RemoteItemID ) 
							{
								if ( ServerType == NetcastType.LiveShow )
								{
									if ( gf.ShowRunning  ) SendMsg(SocketCommandType.ToClient_ItemChanged, theSockId.thisclientNumber, gf.GetCachedXMLString( gf.CachedXMLString.CurrentItem ) );
								}
								else
								{
									SendMsg(SocketCommandType.ToClient_ItemChanged, theSockId.thisclientNumber, gf.InsertSubString(gf.GetCachedXMLString( gf.CachedXMLString.CurrentItem ), "<Image>", "</Image>" ) );
								}
							}
						}
						break;
					
					default:
						break;
				}
			}
			return Result;

		}



		/// <summary>
		/// Closing the main socket first ends the pending accept with ObjectDisposedException; then
		/// the worker sockets close and both counters reset, so the next client gets number 1.
		/// </summary>
		private void CloseSockets()
		{

			try
			{
				if (m_mainSocket != null)
				{
					m_mainSocket.Close ();
				}
			}
			
			catch {}

			CloseWorkerSockets ();
			m_clientCount = 0;
			m_tempclientCount = 0;
		}



		/// <summary>
		/// Closes every non-null socket, empties the list and resets the client table; any
		/// exception is swallowed.
		/// </summary>
		private void CloseWorkerSockets()
		{
			
			try
			{
				for ( int i = 0; i < m_workerSocketList.Count; i++ )
				{
					if ( m_workerSocketList[i] != null ) ((Socket)m_workerSocketList[i]).Close();
				}
				m_workerSocketList.Clear();
				InitClientNetcastID();
			}
			
			catch {}
		}
		


		public bool SocketIsBound()
		{
			if ( m_mainSocket != null ) 
			{
				return m_mainSocket.IsBound;
			}
	
			return false;
		}




		/// <summary>
		/// Keeps adding a growing number until the name matches no earlier row. Example: rows 1 and
		/// 2 hold "Ann" and "Ann1"; client 3 asking for "Ann" tries "Ann1", restarts the scan on
		/// that match, tries "Ann2" and gets it.
		/// </summary>
		private string ValidateClientID(string InClientID, int InClientCount)
		{
			// Check to make sure that the supplied ID is unique,
			// adding an index number if it is not
			
			InClientID = InClientID.Trim();
			// An empty or blank ID becomes the client number, e.g. "3".
			if ( InClientID == "" ) InClientID = InClientCount.ToString();
			
			string BaseValue = InClientID;
			string ReturnValue = InClientID;
			int ClientCountValue = 0;

			for ( int i = 0; i < InClientCount ; i++ )
			{
				if ( ClientNetcastID[i, 1] == ReturnValue )
				{
					ClientCountValue++;
					ReturnValue = BaseValue + ClientCountValue.ToString();
					i = -1;  // check the new name against every client again
				}
			}

			return ReturnValue;
		}






		public delegate void UpdateClientListCallback();
		public delegate void UpdateRichEditCallback(string text);



		public void SendMsg(SocketCommandType InCommand, System.Net.Sockets.Socket workerSocket, string msg)
		{
			SendMsg( InCommand, workerSocket, msg, "" );
		}

		public void SendMsg(SocketCommandType InCommand, System.Net.Sockets.Socket workerSocket, string msg, string msg2)
		{
			// Every call starts its own thread, so two calls are not guaranteed to arrive in the
			// order they were made.
			ThreadStart thethr = new ThreadStart ( delegate() { SendMsg_Socket( InCommand, workerSocket, msg, msg2 ) ; } );
			new Thread ( thethr ).Start () ;
		}


			




		
		/// <summary>
		/// Writes msg unchanged to one socket if it is still connected, holding a lock on the
		/// socket so messages do not interleave; all exceptions are swallowed.
		/// </summary>
		public void SendMsg_Socket(SocketCommandType InCommand, System.Net.Sockets.Socket workerSocket, string msg, string msg2)
		{
			try
			{
				SocketCommand sc = new SocketCommand(); 
				string RefString = gf.GetCachedXMLString( gf.CachedXMLString.ReferenceData ) ;
				sc.CurrentSlideNo = gf.ExtractNumericData( gf.ExtractOneInfo( ref RefString, '>' ) );

				if  (workerSocket != null )
				{
					if  (workerSocket.Connected)
					lock ( workerSocket )  // one message at a time goes out on a socket
					{
						System.Net.Sockets.NetworkStream networkStream = new System.Net.Sockets.NetworkStream(workerSocket);
						// StreamWriter without an encoding writes UTF-8, matching the UTF-8
						// decoder used on receive.
						System.IO.StreamWriter  streamWriter      = new System.IO.StreamWriter(networkStream);
						streamWriter.Write(msg);
						streamWriter.Flush(); 
					}
				}

			} 
			catch 
			{}
		}



		public void SendMsg(SocketCommandType InCommand, int clientNumber, string msg)
		{
			SendMsg( InCommand, clientNumber, msg, "" );
		}

		/// <summary>
		/// Both branches start a thread running SendMsg_ClientNo, so the command type does not
		/// change the path.
		/// </summary>
		public void SendMsg(SocketCommandType InCommand, int clientNumber, string msg, string msg2)
		{

			switch ( InCommand )
			{
						
				case SocketCommandType.ToClient_NewChatMessage:
				case SocketCommandType.ToClient_SystemChatMessage:
				case SocketCommandType.ToClient_ClearChatHistory:
				{
					ThreadStart thethr = new ThreadStart ( delegate() { SendMsg_ClientNo( InCommand, clientNumber, msg, msg2 ) ; } );
					new Thread ( thethr ).Start () ;
					break;
				
				}

				case SocketCommandType.ToServer_NewChatMessage:
				default:
				{
					ThreadStart thethr = new ThreadStart ( delegate() { SendMsg_ClientNo( InCommand, clientNumber, msg, msg2 ) ; } );
					new Thread ( thethr ).Start () ;
					break;
				}
			}
		}



		/// <summary>
		/// Client number 0 broadcasts to every non-null socket; any other number writes to list
		/// index number-1. A write that throws removes that client.
		/// </summary>
		private void SendMsg_ClientNo(SocketCommandType InCommand, int clientNumber, string msg, string msg2)
		{
			try
			{
				
				SocketCommand sc = new SocketCommand(); 
				string RefString = gf.GetCachedXMLString( gf.CachedXMLString.ReferenceData ) ;
				sc.CurrentSlideNo = gf.ExtractNumericData( gf.ExtractOneInfo( ref RefString, '>' ) );

				if (clientNumber == 0)  // send to all connected sockets
				{

					// store for use by new connections
					switch ( InCommand )
					{
						case SocketCommandType.ToClient_WorshipListChanged:
							WorshipListData = msg;
						break;

						case SocketCommandType.ToClient_ItemChanged:
							CurrentItemData = msg;
						break;

						case SocketCommandType.ToClient_NextItemChanged:
							NextItemData = msg;
						break;

						case SocketCommandType.ToClient_SlideChanged:
							SlideData = msg;
						break;
					}

					if ( m_workerSocketList.Count > 0 )
					{
						for ( int i = 0; i < m_workerSocketList.Count; i++ )
						{
							try 
							{
								Socket workerSocket;
								workerSocket = (Socket)m_workerSocketList[ i ];

								if  (workerSocket != null )
								lock ( workerSocket )  // one message at a time goes out on a socket
								{
									System.Net.Sockets.NetworkStream networkStream = new System.Net.Sockets.NetworkStream(workerSocket);
									System.IO.StreamWriter  streamWriter      = new System.IO.StreamWriter(networkStream);
									streamWriter.Write(msg);
									streamWriter.Flush(); 
									// Closing the writer closes its NetworkStream, which was
									// created without socket ownership, so the socket stays open.
									streamWriter.Close(); 
								}
							}
							
							catch
							{
								RemoveClient(i);
							}
						}

						MessageBeingSent = false;
					}


					if ( InCommand == SocketCommandType.ToClient_NewChatMessage || InCommand == SocketCommandType.ToClient_SystemChatMessage )
					{
						// load the chat history and add the new message
						gf.LoadNewChatMessage( msg2 );
					}


					// The stop notice has now been written to every socket before they are closed.
					if ( InCommand == SocketCommandType.ToClient_ServerStopped )
					{
						CloseSockets();
					}
				}


				else	// send to a single client
				{
					try
					{
						Socket workerSocket;
						// A number beyond the list throws here and lands in the catch below.
						workerSocket = (Socket)m_workerSocketList[ clientNumber-1 ];

						if  (workerSocket != null )
						lock ( workerSocket )  // one message at a time goes out on a socket
						{
							System.Net.Sockets.NetworkStream networkStream = new System.Net.Sockets.NetworkStream(workerSocket);
							System.IO.StreamWriter  streamWriter      = new System.IO.StreamWriter(networkStream);
							streamWriter.Write(msg);
							streamWriter.Flush();
						}
					}
					
					catch
					{
						RemoveClient(clientNumber - 1);
					}
				}
			} 
			catch 
			{			}
		}
		

        public void ShowErrorMessage(string InString)
		{
			ErrorMsg = InString;
		}

		/// <summary>
		/// The argument is ignored; the stored error is always cleared.
		/// </summary>
		public void ClearErrorMessage(string InString)
		{
			ErrorMsg = "";
		}

		/// <summary>
		/// Counts non-null list entries, e.g. [s1, null, s3] gives 2; returns 0 for an empty list
		/// or on an exception.
		/// </summary>
		public int TotalLiveConnections()
		{
			int ReturnInt = 0;

			try
			{
				if ( m_workerSocketList.Count > 0 )
				{
					for ( int i = 0; i < m_workerSocketList.Count; i++ )
					{
						if ( m_workerSocketList[i] != null ) ReturnInt++;
					}

					return ReturnInt;
				}
			}

			catch
			{}

			return 0;
		}

		


		/// <summary>
		/// Clears the list view and adds one row per live client from table row i+1. Column 0 is
		/// blank for clients, so rows start with an empty first column.
		/// </summary>
		public int TotalLiveConnections(ref ListView InListView)
		{
			int ReturnInt = 0;
			try
			{
				ListViewItem ItemToAdd = new ListViewItem(); 
				InListView.Items.Clear();
				
				if ( m_workerSocketList.Count > 0 )
				{
					for ( int i = 0; i < m_workerSocketList.Count; i++ )
					{
						if ( m_workerSocketList[i] != null )
						{
							ReturnInt++;

							ItemToAdd = InListView.Items.Add ( ClientNetcastID[i+1,0] );
							ItemToAdd.SubItems.Add ( ClientNetcastID[i+1,1] );
							ItemToAdd.SubItems.Add ( ClientNetcastID[i+1,2] );
						}
					}

					return ReturnInt;
				}
			}

			catch
			{}

			return ReturnInt;
		}


		/// <summary>
		/// Returns the UTF-16 code of the char as decimal text, e.g. 'A' gives "65".
		/// </summary>
		private string CharCodeToString ( char InChar )
		{
			try
			{
				int TempInt = InChar;
				return TempInt.ToString();
			}

			catch
			{
				return "";
			}

		}



		/// <summary>
		/// The index is the client number minus one. The entry is set to null rather than removed
		/// so other clients keep their indexes; an out-of-range index is swallowed.
		/// </summary>
		private void RemoveClient ( int ArrayIndex )
		{
			try 
			{
				if ( m_workerSocketList.Count > 0 )
				{
					if ( m_workerSocketList[ArrayIndex] != null ) ((Socket)m_workerSocketList[ArrayIndex]).Close();
					m_workerSocketList[ArrayIndex] = null;
					ClientNetcastID[ArrayIndex+1,0] = "";
					ClientNetcastID[ArrayIndex+1,1] = "";
					ClientNetcastID[ArrayIndex+1,2] = "";
				}
			}
			
			catch
			{}
		}




	}
}
