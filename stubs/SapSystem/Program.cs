// STAND-IN: this program stands in for the SAP system that SAPProxy1 calls; the real system is a
// host that is not rebuilt here. `SapSystem.exe [SYSNR] [stock file]` listens on 127.0.0.1, port
// 33NN, and answers calls in the connector stand-in's wire format. It knows one function module,
// YMM_FM_BAPI_STOCK_ENQUIRY, over the tab-separated stock file (stock.txt beside it by default).
namespace SapSystem {


    public static class Program {
        
        public const string StockEnquiry = "YMM_FM_BAPI_STOCK_ENQUIRY";
        
        public static void Main(string[] args) {
            string sysnr = args.Length > 0 ? args[0] : "00";
            string stockFile = args.Length > 1 ? args[1] : System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "stock.txt");
            System.Net.Sockets.TcpListener listener = Start(sysnr);
            System.Console.WriteLine("SAP system stand-in: SYSNR {0} listening on {1}, stock from {2}", sysnr, listener.LocalEndpoint, stockFile);
            Serve(listener, stockFile);
        }
        
        public static System.Net.Sockets.TcpListener Start(string sysnr) {
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 3300 + int.Parse(sysnr));
            listener.Start();
            return listener;
        }
        
        /// <summary>
        /// Answers one call at a time: true and every table, or false and the error's text.
        /// </summary>
        public static void Serve(System.Net.Sockets.TcpListener listener, string stockFile) {
            for (;;) {
                using (System.Net.Sockets.TcpClient client = listener.AcceptTcpClient()) {
                    System.IO.BinaryWriter writer = new System.IO.BinaryWriter(client.GetStream());
                    try {
                        System.IO.BinaryReader reader = new System.IO.BinaryReader(client.GetStream());
                        string function = reader.ReadString();
                        System.Collections.Generic.List<SAP.Connector.RfcWireTable> tables = SAP.Connector.RfcWire.ReadTables(reader);
                        if (function != StockEnquiry) {
                            throw new System.InvalidOperationException("Function module " + function + " not found.");
                        }
                        Enquire(tables, System.IO.File.ReadAllLines(stockFile));
                        System.IO.MemoryStream reply = new System.IO.MemoryStream();
                        System.IO.BinaryWriter replyWriter = new System.IO.BinaryWriter(reply);
                        replyWriter.Write(true);
                        SAP.Connector.RfcWire.WriteTables(replyWriter, tables);
                        reply.WriteTo(client.GetStream());
                    }
                    catch (System.Exception e) {
                        writer.Write(false);
                        writer.Write(e.Message);
                    }
                }
            }
        }
        
        /// <summary>
        /// T_DATA gets the stock rows that every range table T_FIELD selects by the field FIELD,
        /// in file order; T_RETURN gets one E message when there are none. The ranges stay as
        /// they came.
        /// </summary>
        private static void Enquire(System.Collections.Generic.List<SAP.Connector.RfcWireTable> tables, string[] lines) {
            SAP.Connector.RfcWireTable data = tables.Find(t => t.Name == "T_DATA");
            SAP.Connector.RfcWireTable messages = tables.Find(t => t.Name == "T_RETURN");
            string[] header = lines[0].Split('\t');
            data.Rows.Clear();
            messages.Rows.Clear();
            for (int line = 1; line < lines.Length; line++) {
                string[] cells = lines[line].Split('\t');
                System.Func<string, string> cell = name => {
                    int column = System.Array.IndexOf(header, name);
                    if (column < 0 || column >= cells.Length) {
                        throw new System.InvalidOperationException("The stock file has no " + name + " in line " + (line + 1) + ".");
                    }
                    return cells[column];
                };
                if (lines[line].Length > 0 && tables.TrueForAll(t => t == data || t == messages || Selects(t, cell(t.Name.Substring(2))))) {
                    System.Collections.Generic.Dictionary<string, object> row = new System.Collections.Generic.Dictionary<string, object>();
                    foreach (SAP.Connector.RfcWireField field in data.Fields) {
                        string value = cell(field.Name);
                        row[field.Name] = field.Type == SAP.Connector.RFCTYPE.RFCTYPE_BCD ? (object)(decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture)) : value;
                    }
                    data.Rows.Add(row);
                }
            }
            if (data.Rows.Count == 0) {
                System.Collections.Generic.Dictionary<string, object> message = new System.Collections.Generic.Dictionary<string, object>();
                message["TYPE"] = "E";
                message["MESSAGE"] = "No stock found for the selection.";
                messages.Rows.Add(message);
            }
        }
        
        /// <summary>
        /// The select-option rule: an empty range selects all; otherwise a value is selected when
        /// it matches some SIGN I row, or there is none, and no SIGN E row.
        /// </summary>
        private static bool Selects(SAP.Connector.RfcWireTable range, string value) {
            bool included = false;
            bool anyIncluded = false;
            foreach (System.Collections.Generic.Dictionary<string, object> row in range.Rows) {
                bool matches = Matches(range.Name, (string)(row["OPTION"]), (string)(row["LOW"]), (string)(row["HIGH"]), value);
                if ((string)(row["SIGN"]) == "E") {
                    if (matches) {
                        return false;
                    }
                }
                else {
                    anyIncluded = true;
                    included = included || matches;
                }
            }
            return included || !anyIncluded;
        }
        
        private static bool Matches(string rangeName, string option, string low, string high, string value) {
            switch (option) {
                case "EQ":
                    return value == low;
                case "BT":
                    return string.CompareOrdinal(low, value) <= 0 && string.CompareOrdinal(value, high) <= 0;
                case "CP":
                    return System.Text.RegularExpressions.Regex.IsMatch(value, "^" + System.Text.RegularExpressions.Regex.Escape(low).Replace("\\*", ".*") + "$");
                default:
                    throw new System.InvalidOperationException("The option '" + option + "' in " + rangeName + " is not supported.");
            }
        }
    }
}
