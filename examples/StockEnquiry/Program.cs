/*
 * Looks up and prints one plant's stock. It builds include ranges for the plant and for an
 * optional material pattern, and makes one call through SAPProxy1 on the connection string in
 * args[0]. It then prints each stock row and each returned message. Exit code 2 means too few
 * arguments, 1 means the call threw, and 0 means anything else.
 */
namespace StockEnquiry {


    /// <summary>
    /// StockEnquiry.exe "&lt;connection string&gt;" &lt;plant&gt; [material pattern]: asks for the
    /// stock of one plant, narrowed to the materials that match the pattern, and prints it.
    /// </summary>
    public static class Program {
        
        public static int Main(string[] args) {
            // The plant is required, and the check runs before any connection is opened.
            if (args.Length < 2) {
                System.Console.Error.WriteLine("usage: StockEnquiry.exe \"<connection string>\" <plant> [material pattern]");
                return 2;
            }
            BP_STOCK_ENQUIRY.WERKS_RANTable plants = new BP_STOCK_ENQUIRY.WERKS_RANTable();
            BP_STOCK_ENQUIRY.WERKS_RAN plant = new BP_STOCK_ENQUIRY.WERKS_RAN();
            plant.Sign = "I";
            plant.Option0 = "EQ";
            plant.Low = args[1];
            plants.Add(plant);
            // Without a pattern the call gets null here, not an empty table.
            BP_STOCK_ENQUIRY.MATNR_RANTable materials = null;
            if (args.Length > 2) {
                materials = new BP_STOCK_ENQUIRY.MATNR_RANTable();
                BP_STOCK_ENQUIRY.MATNR_RAN material = new BP_STOCK_ENQUIRY.MATNR_RAN();
                material.Sign = "I";
                // CP treats Low as a pattern, so "AB*" selects every material whose number starts
                // with AB.
                material.Option0 = "CP";
                material.Low = args[2];
                materials.Add(material);
            }
            BP_STOCK_ENQUIRY.YMM_DS_BAPI_STOCK_ENQUIRYTable stock = new BP_STOCK_ENQUIRY.YMM_DS_BAPI_STOCK_ENQUIRYTable();
            BP_STOCK_ENQUIRY.BAPIRETURNTable messages = new BP_STOCK_ENQUIRY.BAPIRETURNTable();
            // These four ranges are passed as null.
            BP_STOCK_ENQUIRY.EKGRP_RANTable purchasingGroups = null;
            BP_STOCK_ENQUIRY.RANGE_S_LGORT_DTable storageLocations = null;
            BP_STOCK_ENQUIRY.MATKL_RANTable materialGroups = null;
            BP_STOCK_ENQUIRY.YMM_DS_MVGR4_RANTable materialGroups4 = null;
            try {
                // The catch also covers the constructor, so a bad connection string prints the
                // error and returns 1 before any output. The using disposes the proxy even when
                // the call throws.
                using (BP_STOCK_ENQUIRY.SAPProxy1 proxy = new BP_STOCK_ENQUIRY.SAPProxy1(args[0])) {
                    proxy.Ymm_Fm_Bapi_Stock_Enquiry(ref stock, ref purchasingGroups, ref storageLocations, ref materialGroups, ref materials, ref materialGroups4, ref messages, ref plants);
                }
            }
            catch (System.Exception e) {
                System.Console.Error.WriteLine("The stock enquiry failed: " + e.Message);
                return 1;
            }
            // Both loops read stock and messages after the call, which, being ref, may have
            // replaced them.
            for (int i = 0; i < stock.Count; i++) {
                BP_STOCK_ENQUIRY.YMM_DS_BAPI_STOCK_ENQUIRY row = stock[i];
                // Invariant culture formats numbers the same on every machine. Values longer than
                // their column width are not cut, so the columns shift.
                System.Console.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1,-4} {2,-18} {3,-40} available {4,8}  price {5,10} {6}",
                            row.Werks, row.Lgort, row.Matnr, row.Maktx, row.Avai_Stock, row.Kbetr, row.Kmein));
            }
            // CopyTo needs an array with room for every row from index 0.
            BP_STOCK_ENQUIRY.BAPIRETURN[] returned = new BP_STOCK_ENQUIRY.BAPIRETURN[messages.Count];
            messages.CopyTo(returned, 0);
            foreach (BP_STOCK_ENQUIRY.BAPIRETURN message in returned) {
                System.Console.WriteLine(message.Type + ": " + message.Message);
            }
            return 0;
        }
    }
}
