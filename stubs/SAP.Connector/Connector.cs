// STAND-IN: this file stands in for SAP's .NET connector runtime (namespace SAP.Connector), which
// no package registry serves. It holds only the members that src/ calls. SAPInvoke does the
// connector's work for real: it packs every table in its row class's single-byte layout, sends
// the call over TCP to the system that the connection string names (see stubs/SapSystem) and
// unpacks the tables that come back. The wire format is this stand-in's own (RfcWire.cs).
namespace SAP.Connector {


    public enum RFCTYPE {
        RFCTYPE_CHAR,
        RFCTYPE_NUM,
        RFCTYPE_BCD,
        RFCTYPE_ITAB,
    }

    public enum RFCINOUT {
        INOUT,
    }

    [System.AttributeUsageAttribute(System.AttributeTargets.Method)]
    public class RfcMethodAttribute : System.Attribute {
        
        public string AbapName;
    }

    [System.AttributeUsageAttribute(System.AttributeTargets.Parameter)]
    public class RfcParameterAttribute : System.Attribute {
        
        public string AbapName;
        
        public RFCINOUT Direction;
        
        public RFCTYPE RfcType;
        
        public bool Optional;
    }

    [System.AttributeUsageAttribute(System.AttributeTargets.Class)]
    public class RfcStructureAttribute : System.Attribute {
        
        public string AbapName;
        
        public int Length;
        
        public int Length2;
    }

    /// <summary>
    /// Offset, Length and Decimals describe the single-byte layout that this stand-in packs;
    /// Offset2 and Length2 describe a Unicode system's layout and are not used here.
    /// </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Property)]
    public class RfcFieldAttribute : System.Attribute {
        
        public string AbapName;
        
        public RFCTYPE RfcType;
        
        public int Length;
        
        public int Length2;
        
        public int Offset;
        
        public int Offset2;
        
        public int Decimals;
    }

    [System.SerializableAttribute()]
    public abstract class SAPStructure {
    }

    /// <summary>
    /// The rows live in the CollectionBase list that the typed tables reach through this.List.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SAPTable : System.Collections.CollectionBase {
        
        public abstract System.Type GetElementType();
        
        public abstract object CreateNewRow();
    }

    public class SAPClient : System.ComponentModel.Component {
        
        private string _ConnectionString;
        
        public SAPClient() {
        }
        
        public SAPClient(string ConnectionString) {
            this._ConnectionString = ConnectionString;
        }
        
        public SAPClient(System.ComponentModel.Container Cont) {
            Cont.Add(this);
        }
        
        /// <summary>
        /// Blank-separated KEY=VALUE pairs: ASHOST is the host, SYSNR the system number, whose
        /// gateway listens on port 33NN. CLIENT, USER, PASSWD and LANG may stand there too.
        /// </summary>
        public string ConnectionString {
            get {
                return this._ConnectionString;
            }
            set {
                this._ConnectionString = value;
            }
        }
        
        /// <summary>
        /// Calls the function module named by the RfcMethod attribute of the method methodName,
        /// with args in that method's parameter order, and returns a new table for each of them.
        /// </summary>
        protected object[] SAPInvoke(string methodName, object[] args) {
            System.Reflection.MethodInfo method = this.GetType().GetMethod(methodName);
            string function = ((RfcMethodAttribute)(System.Attribute.GetCustomAttribute(method, typeof(RfcMethodAttribute)))).AbapName;
            System.Reflection.ParameterInfo[] parameters = method.GetParameters();
            RfcWireTable[] request = new RfcWireTable[parameters.Length];
            for (int i = 0; i < parameters.Length; i++) {
                RfcParameterAttribute rfcParameter = ((RfcParameterAttribute)(System.Attribute.GetCustomAttribute(parameters[i], typeof(RfcParameterAttribute))));
                SAPTable table = ((SAPTable)(args[i]));
                if (table == null) {
                    if (!rfcParameter.Optional) {
                        throw new System.ArgumentNullException(rfcParameter.AbapName, "The table " + rfcParameter.AbapName + " is not optional.");
                    }
                    table = NewTable(parameters[i]);
                }
                request[i] = Layout(rfcParameter.AbapName, table.GetElementType());
                System.Collections.Generic.Dictionary<string, System.Reflection.PropertyInfo> properties = Properties(table.GetElementType());
                foreach (object row in table) {
                    System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
                    foreach (System.Collections.Generic.KeyValuePair<string, System.Reflection.PropertyInfo> property in properties) {
                        values[property.Key] = property.Value.GetValue(row, null);
                    }
                    request[i].Rows.Add(values);
                }
            }
            System.Collections.Generic.Dictionary<string, RfcWireTable> reply = this.Call(function, request);
            object[] results = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++) {
                SAPTable table = NewTable(parameters[i]);
                System.Collections.Generic.Dictionary<string, System.Reflection.PropertyInfo> properties = Properties(table.GetElementType());
                foreach (System.Collections.Generic.Dictionary<string, object> values in reply[request[i].Name].Rows) {
                    object row = table.CreateNewRow();
                    foreach (System.Collections.Generic.KeyValuePair<string, object> value in values) {
                        System.Reflection.PropertyInfo property;
                        if (properties.TryGetValue(value.Key, out property)) {
                            property.SetValue(row, value.Value, null);
                        }
                    }
                    ((System.Collections.IList)(table)).Add(row);
                }
                results[i] = table;
            }
            return results;
        }
        
        private System.Collections.Generic.Dictionary<string, RfcWireTable> Call(string function, RfcWireTable[] request) {
            System.Collections.Generic.Dictionary<string, string> settings = new System.Collections.Generic.Dictionary<string, string>();
            foreach (string pair in (this._ConnectionString ?? "").Split(new char[] {' '}, System.StringSplitOptions.RemoveEmptyEntries)) {
                string[] keyValue = pair.Split(new char[] {'='}, 2);
                settings[keyValue[0].ToUpperInvariant()] = keyValue.Length > 1 ? keyValue[1] : "";
            }
            if (!settings.ContainsKey("ASHOST") || !settings.ContainsKey("SYSNR")) {
                throw new System.ArgumentException("The connection string names no ASHOST and SYSNR: " + this._ConnectionString);
            }
            // The tables are packed before the connection is opened, so a value that does not fit
            // its field is refused whether or not the system is up.
            System.IO.MemoryStream message = new System.IO.MemoryStream();
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(message);
            writer.Write(function);
            RfcWire.WriteTables(writer, request);
            using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient(settings["ASHOST"], 3300 + int.Parse(settings["SYSNR"]))) {
                System.IO.Stream stream = client.GetStream();
                message.WriteTo(stream);
                System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
                if (!reader.ReadBoolean()) {
                    throw new System.InvalidOperationException(reader.ReadString());
                }
                System.Collections.Generic.Dictionary<string, RfcWireTable> reply = new System.Collections.Generic.Dictionary<string, RfcWireTable>();
                foreach (RfcWireTable table in RfcWire.ReadTables(reader)) {
                    reply[table.Name] = table;
                }
                return reply;
            }
        }
        
        private static SAPTable NewTable(System.Reflection.ParameterInfo parameter) {
            return ((SAPTable)(System.Activator.CreateInstance(parameter.ParameterType.GetElementType())));
        }
        
        private static RfcFieldAttribute Field(System.Reflection.PropertyInfo property) {
            return ((RfcFieldAttribute)(System.Attribute.GetCustomAttribute(property, typeof(RfcFieldAttribute))));
        }
        
        /// <summary>
        /// The row class's RfcField properties by their AbapName.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, System.Reflection.PropertyInfo> Properties(System.Type rowType) {
            System.Collections.Generic.Dictionary<string, System.Reflection.PropertyInfo> properties = new System.Collections.Generic.Dictionary<string, System.Reflection.PropertyInfo>();
            foreach (System.Reflection.PropertyInfo property in rowType.GetProperties()) {
                RfcFieldAttribute field = Field(property);
                if (field != null) {
                    properties[field.AbapName] = property;
                }
            }
            return properties;
        }
        
        private static RfcWireTable Layout(string name, System.Type rowType) {
            RfcStructureAttribute structure = ((RfcStructureAttribute)(System.Attribute.GetCustomAttribute(rowType, typeof(RfcStructureAttribute))));
            RfcWireTable table = new RfcWireTable(name, structure.AbapName, structure.Length);
            foreach (System.Reflection.PropertyInfo property in rowType.GetProperties()) {
                RfcFieldAttribute field = Field(property);
                if (field != null) {
                    table.Fields.Add(new RfcWireField(field.AbapName, field.RfcType, field.Offset, field.Length, field.Decimals));
                }
            }
            return table;
        }
    }
}
