// STAND-IN: part of the connector stand-in (see Connector.cs). The wire format that it shares with
// the SAP system stand-in in stubs/SapSystem: per table its name, its structure, its layout and
// its rows packed in that single-byte layout. CHAR is Latin-1 padded with blanks, NUM is digits
// zero-padded to Length, BCD is packed decimal: 2*Length-1 digits and a sign nibble.
namespace SAP.Connector {


    internal class RfcWireField {
        
        public string Name;
        
        public RFCTYPE Type;
        
        public int Offset;
        
        public int Length;
        
        public int Decimals;
        
        public RfcWireField(string Name, RFCTYPE Type, int Offset, int Length, int Decimals) {
            this.Name = Name;
            this.Type = Type;
            this.Offset = Offset;
            this.Length = Length;
            this.Decimals = Decimals;
        }
    }

    /// <summary>
    /// A table with its rows as values by field name: string for CHAR and NUM, decimal for BCD.
    /// </summary>
    internal class RfcWireTable {
        
        public string Name;
        
        public string Structure;
        
        public int Length;
        
        public System.Collections.Generic.List<RfcWireField> Fields = new System.Collections.Generic.List<RfcWireField>();
        
        public System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>> Rows = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>>();
        
        public RfcWireTable(string Name, string Structure, int Length) {
            this.Name = Name;
            this.Structure = Structure;
            this.Length = Length;
        }
    }

    internal static class RfcWire {
        
        private static readonly System.Text.Encoding Latin1 = System.Text.Encoding.GetEncoding(28591);
        
        public static void WriteTables(System.IO.BinaryWriter writer, System.Collections.Generic.ICollection<RfcWireTable> tables) {
            writer.Write(tables.Count);
            foreach (RfcWireTable table in tables) {
                writer.Write(table.Name);
                writer.Write(table.Structure);
                writer.Write(table.Length);
                writer.Write(table.Fields.Count);
                foreach (RfcWireField field in table.Fields) {
                    writer.Write(field.Name);
                    writer.Write((int)(field.Type));
                    writer.Write(field.Offset);
                    writer.Write(field.Length);
                    writer.Write(field.Decimals);
                }
                writer.Write(table.Rows.Count);
                foreach (System.Collections.Generic.Dictionary<string, object> values in table.Rows) {
                    byte[] row = new byte[table.Length];
                    foreach (RfcWireField field in table.Fields) {
                        object value;
                        values.TryGetValue(field.Name, out value);
                        Pack(table, field, value, row);
                    }
                    writer.Write(row);
                }
            }
        }
        
        public static System.Collections.Generic.List<RfcWireTable> ReadTables(System.IO.BinaryReader reader) {
            System.Collections.Generic.List<RfcWireTable> tables = new System.Collections.Generic.List<RfcWireTable>();
            for (int count = reader.ReadInt32(); tables.Count < count; ) {
                RfcWireTable table = new RfcWireTable(reader.ReadString(), reader.ReadString(), reader.ReadInt32());
                for (int fields = reader.ReadInt32(); table.Fields.Count < fields; ) {
                    table.Fields.Add(new RfcWireField(reader.ReadString(), ((RFCTYPE)(reader.ReadInt32())), reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32()));
                }
                for (int rows = reader.ReadInt32(); table.Rows.Count < rows; ) {
                    byte[] row = reader.ReadBytes(table.Length);
                    System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
                    foreach (RfcWireField field in table.Fields) {
                        values[field.Name] = Unpack(field, row);
                    }
                    table.Rows.Add(values);
                }
                tables.Add(table);
            }
            return tables;
        }
        
        private static void Pack(RfcWireTable table, RfcWireField field, object value, byte[] row) {
            string text;
            if (field.Type == RFCTYPE.RFCTYPE_BCD) {
                decimal number = System.Convert.ToDecimal(value);
                for (int i = 0; i < field.Decimals; i++) {
                    number = number * 10;
                }
                text = System.Math.Abs(System.Math.Round(number)).ToString("0", System.Globalization.CultureInfo.InvariantCulture).PadLeft(2 * field.Length - 1, '0') + (number < 0 ? "D" : "C");
            }
            else {
                text = ((string)(value)) ?? "";
                if (field.Type == RFCTYPE.RFCTYPE_NUM) {
                    text = text.PadLeft(field.Length, '0');
                }
            }
            if (text.Length > (field.Type == RFCTYPE.RFCTYPE_BCD ? 2 * field.Length : field.Length)
                        || (field.Type == RFCTYPE.RFCTYPE_NUM && !System.Text.RegularExpressions.Regex.IsMatch(text, "^[0-9]*$"))) {
                throw new System.ArgumentException(table.Structure + "-" + field.Name + ": the value '" + value + "' does not fit "
                            + field.Type + " of length " + field.Length + ".");
            }
            if (field.Type == RFCTYPE.RFCTYPE_BCD) {
                for (int i = 0; i < field.Length; i++) {
                    row[field.Offset + i] = System.Convert.ToByte(text.Substring(2 * i, 2), 16);
                }
            }
            else {
                Latin1.GetBytes(text.PadRight(field.Length), 0, field.Length, row, field.Offset);
            }
        }
        
        private static object Unpack(RfcWireField field, byte[] row) {
            if (field.Type != RFCTYPE.RFCTYPE_BCD) {
                string text = Latin1.GetString(row, field.Offset, field.Length);
                return field.Type == RFCTYPE.RFCTYPE_NUM ? text : text.TrimEnd(' ');
            }
            string digits = System.BitConverter.ToString(row, field.Offset, field.Length).Replace("-", "");
            string number = digits.Substring(0, digits.Length - 1);
            if (field.Decimals > 0) {
                number = number.Insert(number.Length - field.Decimals, ".");
            }
            return decimal.Parse((digits.EndsWith("D") ? "-" : "") + number, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
