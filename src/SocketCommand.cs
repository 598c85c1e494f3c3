/*
 * Packs header fields into a small XML message and parses such messages back, both through one
 * shared SocketHeader. A packed message is an XML declaration, a DorneRex root and one SocketItem
 * element whose child elements carry the fields as text; empty strings are left out. The overloads
 * with separate arguments copy them into HeaderInfo and call the header overload, which writes to
 * a memory stream and returns the text, or "" if writing throws. Parsing resets HeaderInfo, skips
 * to SocketItem and assigns each element it reads by name, swallowing errors, so the caller reads
 * the result from HeaderInfo afterwards.
 */
using System;

using System.Text;

using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace Dornerex
{
    public class SocketCommand
    {
        #region "External Function/Variables"

        /// <summary>
        /// Every packed message starts with the XML declaration and ends with the closing root tag,
        /// because the writer emits a declaration and a DorneRex root.
        /// </summary>
        public const string SOC = "<?xml";
        public const string EOF = "</DorneRex>";
        #endregion

        /// <summary>
        /// Plain container for one message's fields. Each field is written as a child element of
        /// the same name and read back by that name in AssignElementToSocketHeaderItem, so a field
        /// added or renamed here must be changed in both places.
        /// </summary>
        public class SocketHeader
        {
            #region "External Function/Variables"

            public SocketCommandType Command;
            public int ClientNo;
            public bool ShowRunning;
            public int CurSlideNo;
            public int RemoteItemID;
            public int TotalItems;
            public int SlideTransition;

            public string MessageData1;
            public string MessageData2;
            #endregion


        }

        #region "Common Used Variables"

        /// <summary>
        /// Shared by packing and parsing: every packing overload with separate arguments overwrites
        /// it, and LoadSocketHeader_FromXMLString resets and refills it, so it holds whichever
        /// message was handled last.
        /// </summary>
        public SocketCommand.SocketHeader HeaderInfo = new SocketCommand.SocketHeader();

        #endregion

        #region "Common Used XMLSocket Header Properties"

        private SocketCommandType cmdType;

        private int target;
        private int curslideNumber = 0;
        private string headerData;
        private string commandBody;



        public SocketCommandType CommandType
        {
            get
            {
                return cmdType;
            }
            set
            {
                cmdType = value;
            }
        }
        public int TargetID
        {
            get
            {
                return target;
            }
            set
            {
                target = value;
            }
        }
        public int CurrentSlideNo
        {
            get { return curslideNumber; }
            set { curslideNumber = value; }

        }
        public string AdditionalHeader
        {
            get
            {
                return headerData;
            }
            set
            {
                headerData = value;
            }
        }

        public string MetaData
        {
            get
            {
                return commandBody;
            }
            set
            {
                commandBody = value;
            }
        }

        #endregion

        /// <summary>
        /// MessageData2 becomes "", which is then left out of the XML and read back as "".
        /// </summary>
        public string Command_ToCompleteXMLString(SocketCommandType type, int ClientNumber, string MessageData1)
        {
            // do actual packing
            return Command_ToCompleteXMLString(type, ClientNumber, MessageData1, "");
        }

        /// <summary>
        /// The slide fields are reset to zero and ShowRunning to false; these are still written, as
        /// "0" and "False", because only empty strings are skipped.
        /// </summary>
        public string Command_ToCompleteXMLString(SocketCommandType type, int ClientNumber, string MessageData1, string MessageData2)
        {
            // do actual packing
            HeaderInfo.Command = type;
            HeaderInfo.ClientNo = ClientNumber;
            HeaderInfo.ShowRunning = false;
            HeaderInfo.CurSlideNo = 0;
            HeaderInfo.RemoteItemID = 0;
            HeaderInfo.TotalItems = 0;
            HeaderInfo.SlideTransition = 0;

            HeaderInfo.MessageData1 = MessageData1;
            HeaderInfo.MessageData2 = MessageData2;
            return Command_ToCompleteXMLString(HeaderInfo);
        }
        public string Command_ToCompleteXMLString(SocketCommandType type, int ClientNumber, bool ShowRunning, int CurSlideNo, int RemoteItemID, int TotalItems, int SlideTransition, string MessageData1)
        {
            return Command_ToCompleteXMLString(type, ClientNumber, ShowRunning, CurSlideNo, RemoteItemID, TotalItems, SlideTransition, MessageData1, "");
        }

        public string Command_ToCompleteXMLString(SocketCommandType type, int ClientNumber, bool ShowRunning, int CurSlideNo, int RemoteItemID, int TotalItems, int SlideTransition, string MessageData1, string MessageData2)
        {
            // do actual packing
            HeaderInfo.Command = type;
            HeaderInfo.ClientNo = ClientNumber;
            HeaderInfo.ShowRunning = ShowRunning;
            HeaderInfo.CurSlideNo = CurSlideNo;
            HeaderInfo.RemoteItemID = RemoteItemID;
            HeaderInfo.TotalItems = TotalItems;
            HeaderInfo.SlideTransition = SlideTransition;

            HeaderInfo.MessageData1 = MessageData1;
            HeaderInfo.MessageData2 = MessageData2;
            return Command_ToCompleteXMLString(HeaderInfo);
        }

        /// <summary>
        /// Needs non-null MessageData1 and MessageData2 in the header, since Command_ToXMLString
        /// calls ToString on them; a null makes it throw and this method return "".
        /// </summary>
        public string Command_ToCompleteXMLString(SocketCommand.SocketHeader InHeaderInfo)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                string XMLDataString = "";


                // UTF-8 without a byte order mark, because Encoding.UTF8.GetString below would
                // otherwise keep the mark as a leading character and the text would not start with
                // SOC.
                System.Text.Encoding Utf8NoBom = new System.Text.UTF8Encoding(false);

                XmlTextWriter xtw = new XmlTextWriter(ms, Utf8NoBom);
                xtw.Formatting = Formatting.Indented;
                xtw.WriteStartDocument();

                xtw.WriteStartElement("DorneRex");

                Command_ToXMLString(ref xtw, InHeaderInfo);

                // WriteEndDocument closes both SocketItem and the DorneRex root, so the text ends
                // with EOF.
                xtw.WriteEndDocument();
                // Flush pushes buffered output into the stream before ToArray reads it; without it
                // the text could be cut short.
                xtw.Flush();

                XMLDataString = System.Text.Encoding.UTF8.GetString(ms.ToArray());
                xtw.Close();

                return XMLDataString;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Fills HeaderInfo like the packing overloads but writes only the SocketItem element into
        /// a writer the caller already holds, with no declaration or root, so the caller owns
        /// starting and ending the document.
        /// </summary>
        public void Command_ToXMLString(ref XmlTextWriter xtw, SocketCommandType type, int ClientNumber, bool ShowRunning, int CurSlideNo, int RemoteItemID, int TotalItems, int SlideTransition, string MessageData1, string MessageData2)
        {
            // do actual packing
            HeaderInfo.Command = type;
            HeaderInfo.ClientNo = ClientNumber;
            HeaderInfo.ShowRunning = ShowRunning;
            HeaderInfo.CurSlideNo = CurSlideNo;
            HeaderInfo.RemoteItemID = RemoteItemID;
            HeaderInfo.TotalItems = TotalItems;
            HeaderInfo.SlideTransition = SlideTransition;

            HeaderInfo.MessageData1 = MessageData1;
            HeaderInfo.MessageData2 = MessageData2;
            Command_ToXMLString(ref xtw, HeaderInfo);
        }

        public void Command_ToXMLString(ref XmlTextWriter xtw, SocketCommand.SocketHeader InHeaderInfo)
        {
            // do actual packing
            try
            {
                xtw.WriteStartElement("SocketItem");

                // Command is written as its numeric enum value, so a member with value 3 becomes
                // <Command>3</Command>, and it is read back with a cast.
                XMLWriteElementString(ref xtw, "Command", ((int)InHeaderInfo.Command).ToString());
                XMLWriteElementString(ref xtw, "ClientNo", InHeaderInfo.ClientNo.ToString());
                // bool.ToString gives "True" or "False"; the reader lowercases before comparing,
                // so "True" round-trips to true.
                XMLWriteElementString(ref xtw, "ShowRunning", InHeaderInfo.ShowRunning.ToString());
                XMLWriteElementString(ref xtw, "CurSlideNo", InHeaderInfo.CurSlideNo.ToString());
                XMLWriteElementString(ref xtw, "RemoteItemID", InHeaderInfo.RemoteItemID.ToString());
                XMLWriteElementString(ref xtw, "TotalItems", InHeaderInfo.TotalItems.ToString());
                XMLWriteElementString(ref xtw, "SlideTransition", InHeaderInfo.SlideTransition.ToString());
                XMLWriteElementString(ref xtw, "MessageData1", InHeaderInfo.MessageData1.ToString());
                XMLWriteElementString(ref xtw, "MessageData2", InHeaderInfo.MessageData2.ToString());

                xtw.WriteEndElement();

            }
            catch
            {
                // the packer above then returns "" rather than a message with fields missing
                throw;
            }
        }

        /// <summary>
        /// Omits the element when InData is empty, so a missing element on the reading side means
        /// the empty or default value set by Init_HeaderInfo.
        /// </summary>
        public static void XMLWriteElementString(ref XmlTextWriter xtw, String InNode, String InData)
        {
            if (InData != "")
                xtw.WriteElementString(InNode, InData);
        }

        private string CharCodeToString(char InChar)
        {
            try
            {
                int t1 = InChar;    // this is the correct way, do NOT chg!
                return t1.ToString();
            }
            catch
            {
                return "";

            }
        }


        /// <summary>
        /// Despite the name, returns the UTF-16 code of the character, not a parsed digit: '7'
        /// gives 55 and 'A' gives 65.
        /// </summary>
        public static int StringToInt(char InChar)
        {
            try
            {
                return InChar;    // this is the correct way, do NOT chg!

            }
            catch
            {
                return 0;

            }

        }


        public void LoadSocketHeader_FromXMLString(string InString)
        {
            // Load XML String as XML TextReader
            try
            {
                // This constructor parses InString as the XML text itself; setting XmlResolver to
                // null stops external references in the text from being resolved.
                XmlTextReader reader = new XmlTextReader(InString, XmlNodeType.Document, null);
                reader.XmlResolver = null;


                // extract needed tag fields
                try
                {
                    // Errors while reading are swallowed, so after a malformed message HeaderInfo
                    // keeps the reset defaults plus any fields read before the error.
                    ExtractXMLSocketHeaderItem(ref reader, ref HeaderInfo);
                }
                catch
                {
                }

                if (reader != null) reader.Close();
            }
            catch
            {
            }
        }



        /// <summary>
        /// These defaults are what a field ends up with when its element is absent, matching what
        /// the writer omits for empty strings.
        /// </summary>
        public void Init_HeaderInfo()
        {
            HeaderInfo.Command = SocketCommandType.Nothing;
            HeaderInfo.ClientNo = 0;
            HeaderInfo.ShowRunning = false;
            HeaderInfo.CurSlideNo = 0;
            HeaderInfo.RemoteItemID = 0;
            HeaderInfo.TotalItems = 0;
            HeaderInfo.SlideTransition = 0;

            HeaderInfo.MessageData1 = "";
            HeaderInfo.MessageData2 = "";
        }


        #region "XML TextReader Reading Functions"

        /// <summary>
        /// The header is filled as a side effect and the return value is false on every path.
        /// Init_HeaderInfo resets the instance's HeaderInfo, which is the argument when called from
        /// LoadSocketHeader_FromXMLString.
        /// </summary>
        public bool ExtractXMLSocketHeaderItem(ref XmlTextReader reader, ref SocketCommand.SocketHeader InHeaderInfo)
        {
            Init_HeaderInfo();

            string LoadElementName = "";
            string elementvalue = "";
            // When no SocketItem element exists the loop is skipped, so a message without one
            // leaves Command as SocketCommandType.Nothing and every field at its default.
            if (MoveToXMLItemElement(ref reader))
            {
                while (reader.Read())
                {
                    elementvalue = "";

                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            LoadElementName = reader.Name;
                            // ReadElementContentAsObject reads the element's text and moves the
                            // reader past its end tag; the text is then matched by element name.
                            elementvalue = reader.ReadElementContentAsObject().ToString();
                            AssignElementToSocketHeaderItem(ref InHeaderInfo, LoadElementName, elementvalue);
                            break;
                        case XmlNodeType.EndElement:
                            LoadElementName = reader.Name;
                            break;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads forward to the first SocketItem start tag and leaves the reader on it; returns
        /// false if the document ends first.
        /// </summary>
        public static bool MoveToXMLItemElement(ref XmlTextReader reader)
        {
            while (reader.Read())
            {
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "SocketItem"))
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Unknown element names are ignored, and a value that makes a conversion throw leaves that
        /// field unchanged because the exception is swallowed.
        /// </summary>
        public static void AssignElementToSocketHeaderItem(ref SocketCommand.SocketHeader InHeaderInfo, string ElementName, string ElementValue)
        {
            try
            {

                switch (ElementName)
                {
                    case "Command":
                        // Any integer is cast to SocketCommandType, whether or not the enum
                        // defines it.
                        InHeaderInfo.Command = (SocketCommandType)gf.StringToInt(ElementValue, false);
                        break;
                    case "ClientNo":
                        InHeaderInfo.ClientNo = gf.StringToInt(ElementValue, false);
                        break;
                    case "ShowRunning":
                        // Case-insensitive: "True" or "true" gives true, any other text gives
                        // false.
                        InHeaderInfo.ShowRunning = ElementValue.ToLower() == "true";
                        break;
                    case "CurSlideNo":
                        InHeaderInfo.CurSlideNo = gf.StringToInt(ElementValue, false);
                        break;
                    case "RemoteItemID":
                        InHeaderInfo.RemoteItemID = gf.StringToInt(ElementValue, false);
                        break;
                    case "TotalItems":
                        InHeaderInfo.TotalItems = gf.StringToInt(ElementValue, false);
                        break;
                    case "SlideTransition":
                        InHeaderInfo.SlideTransition = gf.StringToInt(ElementValue, false);
                        break;
                    case "MessageData1":
                        InHeaderInfo.MessageData1 = ElementValue;
                        break;
                    case "MessageData2":
                        InHeaderInfo.MessageData2 = ElementValue;
                        break;
                }
            }
            catch
            {
            }
        }


        #endregion
    }
}
