/*
 * Tests a stock enquiry call end to end. A static constructor starts one server on system number
 * 07 and serves it from a background thread. Each test fills range tables on an Enquiry, runs it
 * through SAPProxy1 and checks what comes back. The checks cover the returned rows and messages,
 * whether the proxy replaced the tables passed in, how include and exclude ranges select rows, and
 * the exceptions thrown for bad input or an unreachable system.
 */
using System.Linq;
using Xunit;

namespace BP_STOCK_ENQUIRY.Tests {


    /// <summary>
    /// The enquiries run through SAPProxy1 and the connector stand-in against the SAP system
    /// stand-in, started here on SYSNR 07 with the stock.txt that ships beside it.
    /// </summary>
    public class StockEnquiryTests {
        
        /// <summary>
        /// SYSNR=07 must match the number passed to Start in the static constructor, while the
        /// refused-call test uses 98, where nothing listens.
        /// </summary>
        private const string ConnectionString = "ASHOST=localhost SYSNR=07 CLIENT=100 USER=DEMO PASSWD=demo";
        
        /// <summary>
        /// Runs once, before the first test uses the class, so every test shares one listener;
        /// IsBackground lets the process exit while Serve is still running.
        /// </summary>
        static StockEnquiryTests() {
            System.Net.Sockets.TcpListener listener = SapSystem.Program.Start("07");
            // stock.txt is looked up in the test output directory, so it must be copied there with
            // the build.
            string stockFile = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "stock.txt");
            new System.Threading.Thread(() => SapSystem.Program.Serve(listener, stockFile)) { IsBackground = true }.Start();
        }
        
        /// <summary>
        /// The eight tables of one call, passed by ref as the proxy takes them.
        /// </summary>
        private class Enquiry {
            /// <summary>
            /// Data, Return and Werks start as empty tables, while the other four start null.
            /// </summary>
            public YMM_DS_BAPI_STOCK_ENQUIRYTable Data = new YMM_DS_BAPI_STOCK_ENQUIRYTable();
            public EKGRP_RANTable Ekgrp;
            public RANGE_S_LGORT_DTable Lgort;
            public MATKL_RANTable Matkl;
            public MATNR_RANTable Matnr;
            public YMM_DS_MVGR4_RANTable Mvgr4;
            public BAPIRETURNTable Return = new BAPIRETURNTable();
            public WERKS_RANTable Werks = new WERKS_RANTable();
            
            public void Run(SAPProxy1 proxy) {
                // Every table goes by ref, so the proxy can replace any of them; the first test
                // shows a null Ekgrp coming back as an empty table.
                proxy.Ymm_Fm_Bapi_Stock_Enquiry(ref this.Data, ref this.Ekgrp, ref this.Lgort, ref this.Matkl, ref this.Matnr, ref this.Mvgr4, ref this.Return, ref this.Werks);
            }
            
            public string[] Rows() {
                // Each row becomes plant/storage location/material, as in "1000/0001/MAT-1001", so
                // one array comparison checks both the selection and the order.
                return this.Data.Cast<YMM_DS_BAPI_STOCK_ENQUIRY>().Select(row => row.Werks + "/" + row.Lgort + "/" + row.Matnr).ToArray();
            }
        }
        
        [Fact]
        public void StockEnquiryReturnsTheSelectedRowsInNewTables() {
            Enquiry enquiry = new Enquiry();
            WERKS_RANTable werks = enquiry.Werks;
            werks.Add(new WERKS_RAN { Sign = "I", Option0 = "EQ", Low = "2000" });
            // Plant 1000 is inserted ahead of 2000, and the returned Werks is later checked to
            // keep that order.
            werks.Insert(0, new WERKS_RAN { Sign = "I", Option0 = "EQ", Low = "1000" });
            enquiry.Matnr = new MATNR_RANTable();
            // CP matches a pattern, so MAT-1* keeps only materials whose number begins with MAT-1.
            enquiry.Matnr.Add(new MATNR_RAN { Sign = "I", Option0 = "CP", Low = "MAT-1*" });
            enquiry.Run(new SAPProxy1(ConnectionString));
            
            Assert.Equal(new[] { "1000/0001/MAT-1001", "1000/0001/MAT-1002", "2000/0100/MAT-1001" }, enquiry.Rows());
            YMM_DS_BAPI_STOCK_ENQUIRY bolt = enquiry.Data[0];
            Assert.Equal("Main store", bolt.Lgobe);
            Assert.Equal("Hex bolt M8 x 40", bolt.Maktx);
            // Formatting with InvariantCulture gives a dot as the decimal separator whatever the
            // machine culture.
            Assert.Equal("12.50", bolt.Kbetr.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal("1200", bolt.Avai_Stock);
            Assert.Equal(100m, enquiry.Data[2].Umrez);
            Assert.Empty(enquiry.Return);
            // NotSame shows the proxy handed back a new Werks table, even though its rows are
            // equal to the ones sent.
            Assert.NotSame(werks, enquiry.Werks);
            Assert.Equal(new[] { "1000", "2000" }, enquiry.Werks.Cast<WERKS_RAN>().Select(row => row.Low));
            Assert.NotNull(enquiry.Ekgrp);
            Assert.Empty(enquiry.Ekgrp);
        }
        
        [Fact]
        public void RangesFollowTheSelectOptionRule() {
            Enquiry enquiry = new Enquiry();
            enquiry.Lgort = new RANGE_S_LGORT_DTable();
            // The expected rows include both 0002 and 0100, so BT keeps both ends of the range.
            enquiry.Lgort.Add(new RANGE_S_LGORT_D { Sign = "I", Option0 = "BT", Low = "0002", High = "0100" });
            enquiry.Matkl = new MATKL_RANTable();
            enquiry.Matkl.Add(new MATKL_RAN { Sign = "E", Option0 = "EQ", Low = "MG03" });
            enquiry.Ekgrp = new EKGRP_RANTable();
            enquiry.Ekgrp.Add(new EKGRP_RAN { Sign = "I", Option0 = "CP", Low = "P0*" });
            enquiry.Ekgrp.Add(new EKGRP_RAN { Sign = "E", Option0 = "EQ", Low = "P01" });
            enquiry.Run(new SAPProxy1(ConnectionString));
            
            Assert.Equal(new[] { "1000/0002/MAT-2001", "2000/0100/MAT-2001" }, enquiry.Rows());
        }
        
        [Fact]
        public void NoStockGivesOneErrorMessage() {
            Enquiry enquiry = new Enquiry();
            // Plant 3000 matches no stock, so Data stays empty and Return holds exactly one E
            // message.
            enquiry.Werks.Add(new WERKS_RAN { Sign = "I", Option0 = "EQ", Low = "3000" });
            enquiry.Run(new SAPProxy1(ConnectionString));
            
            Assert.Empty(enquiry.Data);
            BAPIRETURN[] messages = new BAPIRETURN[enquiry.Return.Count];
            enquiry.Return.CopyTo(messages, 0);
            Assert.Equal("E", Assert.Single(messages).Type);
            Assert.Equal("000000", messages[0].Log_Msg_No);
        }
        
        [Fact]
        public void CallsAreRefusedWithTheCause() {
            Enquiry tooLong = new Enquiry();
            // A five-character Low is refused with an ArgumentException whose message names
            // WERKS_RAN-LOW.
            tooLong.Werks.Add(new WERKS_RAN { Sign = "I", Option0 = "EQ", Low = "10000" });
            string message = Assert.Throws<System.ArgumentException>(() => tooLong.Run(new SAPProxy1(ConnectionString))).Message;
            Assert.Contains("WERKS_RAN-LOW", message);
            
            Enquiry noData = new Enquiry();
            noData.Data = null;
            // A null Data table is refused with ParamName T_DATA.
            Assert.Equal("T_DATA", Assert.Throws<System.ArgumentNullException>(() => noData.Run(new SAPProxy1(ConnectionString))).ParamName);
            
            // Nothing listens on system 98, so the connection fails with a SocketException.
            Assert.Throws<System.Net.Sockets.SocketException>(() => new Enquiry().Run(new SAPProxy1("ASHOST=localhost SYSNR=98")));
        }
        
        [Fact]
        public void ContainerHoldsTheProxyAndDisposesIt() {
            System.ComponentModel.Container container = new System.ComponentModel.Container();
            // Passing the container to the constructor adds the proxy to it; the connection string
            // is set afterwards, before Run.
            SAPProxy1 proxy = new SAPProxy1(container);
            bool disposed = false;
            proxy.Disposed += (sender, e) => disposed = true;
            proxy.ConnectionString = ConnectionString;
            Enquiry enquiry = new Enquiry();
            enquiry.Werks.Add(new WERKS_RAN { Sign = "I", Option0 = "EQ", Low = "2000" });
            enquiry.Run(proxy);
            
            Assert.Equal(2, enquiry.Data.Count);
            Assert.Same(proxy, Assert.Single(container.Components.Cast<System.ComponentModel.IComponent>()));
            // Disposing the container disposes the proxy it holds, which raises Disposed.
            container.Dispose();
            Assert.True(disposed);
        }
    }
}
