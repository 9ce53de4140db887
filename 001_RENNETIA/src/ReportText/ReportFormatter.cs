/*
 * Fills template fields with text for report documents. The three record fillers first ask
 * GetCheckObjectValue for a value from the CheckObject whose ID the record carries in DSRID, and
 * stop there if it gives something usable. Otherwise they fall through a chain of name comparisons
 * that draw on unit info and the current user in SysPublicObj, properties of the record, lookups
 * by code in Tools, or product rows loaded through NHDBHelper. The dialog fillers instead open a
 * modal form chosen by the field name and take what it leaves in returnStr or returnDate. All the
 * fillers turn a null or empty result into the resolved 30074 string, and field names, formats and
 * separators all come from the string table through LookupString and are matched by exact ordinal
 * equality.
 */
namespace ReportText {
    
    
    /// <summary>
    /// Holds only static members and no fields. Each call therefore reads fresh data from
    /// SysPublicObj, the database helper or a dialog, and no state is kept between calls.
    /// </summary>
    internal class ReportFormatter {
        
        /// <summary>
        /// Fills one template field for a CheckRecord. The party value from GetCheckObjectValue is
        /// tried first and wins when it is not blank, so any field name that method handles is
        /// settled before the chain below is reached. Otherwise the first matching name wins. An
        /// unknown name leaves text as the blank party value, and the final check turns that into
        /// the 30074 string. owner is not read.
        /// </summary>
        public static string BuildProductListing(object owner, object record, object fieldName) {
            // DSRID is read from record cast to CheckRecord, so a record of any other type fails
            // at this cast. The value is passed on as the CheckObject ID.
            string text = ((string)(ResolveCheckField(fieldName, GetRecordId(record))));
            // A field tied to the other party kind comes back from GetCheckObjectValue as the
            // 30074 string. That string is not blank, so it is returned here as is, unlike in
            // ResolveFormValue.
            if (!IsBlank(text)) {
                return text;
            }
            // The current local time, formatted with the 21004 format string. Every filler that
            // handles 57082 uses this same pair of IDs, and so does FormatDateValue.
            if (IsEqualText(fieldName, LookupString(57082))) {
                System.DateTime now = GetNow();
                text = now.ToString(((string)(LookupString(21004))));
            }
            else if (IsEqualText(fieldName, LookupString(57106))) {
                // Address and phone come from the shared DwInfo of the own unit, not from the
                // record.
                text = ((string)(GetBdwDz(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(57122))) {
                text = ((string)(GetBdwDh(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(57138))) {
                // The name of the logged-in user from SysPublicObj.CurrentUser, read at the moment
                // of the call.
                text = ((string)(GetUserName(GetCurrentUser())));
            }
            else if (IsEqualText(fieldName, LookupString(23256))) {
                // These five case fields test record for null and give the 30074 string directly
                // in that case. The three time fields below have no such test, and a null property
                // value there is turned into the 30074 string by the final check.
                text = ((record == null) ? ((string)(LookupString(30074))) : ((string)(GetRecordZfjgqc(record))));
            }
            else if (IsEqualText(fieldName, LookupString(25280))) {
                text = ((record == null) ? ((string)(LookupString(30074))) : ((string)(GetRecordAjly(record))));
            }
            else if (IsEqualText(fieldName, LookupString(20650))) {
                text = ((record == null) ? ((string)(LookupString(30074))) : ((string)(GetRecordAjmc(record))));
            }
            else if (IsEqualText(fieldName, LookupString(25490))) {
                text = ((record == null) ? ((string)(LookupString(30074))) : ((string)(GetRecordAy(record))));
            }
            else if (IsEqualText(fieldName, LookupString(25654))) {
                text = ((record == null) ? ((string)(LookupString(30074))) : ((string)(GetRecordWfqk(record))));
            }
            else if (IsEqualText(fieldName, LookupString(25420))) {
                // SASJ, LASJ and JASJ are returned as stored, with no date formatting applied
                // here.
                text = ((string)(GetRecordSasj(record)));
            }
            else if (IsEqualText(fieldName, LookupString(20788))) {
                text = ((string)(GetRecordLasj(record)));
            }
            else if (IsEqualText(fieldName, LookupString(20836))) {
                text = ((string)(GetRecordJasj(record)));
            }
            else if (IsEqualText(fieldName, LookupString(58072))) {
                // ZFRY is handed to Tools.GetZjhListByUserNames only when it is not blank. A null
                // or empty ZFRY gives the 30074 string at once.
                text = (IsBlank(GetRecordZfry(record)) ? ((string)(LookupString(30074))) : ((string)(GetZfryByJh(GetRecordZfry(record)))));
            }
            else if (IsEqualText(fieldName, LookupString(58086))) {
                // A null value gives "", which the final check turns into the 30074 string.
                // Otherwise the value is trimmed, and a value of only spaces trims to "", which
                // ends the same way.
                text = ((GetRecordZfry1(record) == null) ? "" : ((string)(TrimText(GetRecordZfry1(record)))));
            }
            else if (IsEqualText(fieldName, LookupString(58100))) {
                text = ((GetRecordZfryzh1(record) == null) ? "" : ((string)(TrimText(GetRecordZfryzh1(record)))));
            }
            else if (IsEqualText(fieldName, LookupString(58118))) {
                text = ((GetRecordZfry2(record) == null) ? "" : ((string)(TrimText(GetRecordZfry2(record)))));
            }
            else if (IsEqualText(fieldName, LookupString(58132))) {
                text = ((GetRecordZfryzh2(record) == null) ? "" : ((string)(TrimText(GetRecordZfryzh2(record)))));
            }
            else if (IsEqualText(fieldName, LookupString(11762))) {
                // The five legal-text fields all take the record's WFXWCode. They differ only in
                // which Tools lookup they call, and each returns that lookup's result unchanged.
                text = ((string)(GetWffgByCode(GetRecordWfxwCode(record))));
            }
            else if (IsEqualText(fieldName, LookupString(11774))) {
                text = ((string)(GetWffgJtwnrByCode(GetRecordWfxwCode(record))));
            }
            else if (IsEqualText(fieldName, LookupString(11790))) {
                text = ((string)(GetCfyjByCode(GetRecordWfxwCode(record))));
            }
            else if (IsEqualText(fieldName, LookupString(11802))) {
                text = ((string)(GetCfyjJtwnrByCode(GetRecordWfxwCode(record))));
            }
            else if (IsEqualText(fieldName, LookupString(11818))) {
                text = ((string)(GetCfzljfdByCode(GetRecordWfxwCode(record))));
            }
            else if (IsEqualText(fieldName, LookupString(58276))) {
                // Ten field names each pick their own format string and apply it to the same five
                // record values. FormatRecordNumber sets the argument order.
                text = FormatRecordNumber(LookupString(63736), record);
            }
            else if (IsEqualText(fieldName, LookupString(58302))) {
                text = FormatRecordNumber(LookupString(63778), record);
            }
            else if (IsEqualText(fieldName, LookupString(58320))) {
                text = FormatRecordNumber(LookupString(63820), record);
            }
            else if (IsEqualText(fieldName, LookupString(58338))) {
                text = FormatRecordNumber(LookupString(63862), record);
            }
            else if (IsEqualText(fieldName, LookupString(58360))) {
                text = FormatRecordNumber(LookupString(63906), record);
            }
            else if (IsEqualText(fieldName, LookupString(58382))) {
                text = FormatRecordNumber(LookupString(63950), record);
            }
            else if (IsEqualText(fieldName, LookupString(58408))) {
                text = FormatRecordNumber(LookupString(63992), record);
            }
            else if (IsEqualText(fieldName, LookupString(58430))) {
                text = FormatRecordNumber(LookupString(64034), record);
            }
            else if (IsEqualText(fieldName, LookupString(58460))) {
                text = FormatRecordNumber(LookupString(64076), record);
            }
            else if (IsEqualText(fieldName, LookupString(58482))) {
                text = FormatRecordNumber(LookupString(64120), record);
            }
            else if (IsEqualText(fieldName, LookupString(22880))) {
                // Product rows come from NHDBHelper.GetAll with the 21250 string and the record's
                // own ID, not its DSRID. text still holds the blank party value here.
                // string.Concat treats a null as empty, so the listing starts with the first
                // product name.
                System.Collections.Generic.IList<TelriRa.ProductForYBCX> products = RENNETIA.NHDBHelper.GetAll<TelriRa.ProductForYBCX>(((string)(LookupString(21250))), GetRecordId2(record));
                // index is raised before the blank-name test, so it counts every product, skipped
                // or not. It is compared with the full list count below.
                int index = 0;
                foreach (TelriRa.ProductForYBCX product in products) {
                    index++;
                    // A product with a null or empty name is left out of the listing entirely,
                    // fields and separator included.
                    if (IsBlank(GetProductName(product))) {
                        continue;
                    }
                    // Each entry is built from the name and the 26856 string, followed by every
                    // non-blank field as label, value and the 61114 string. Blank fields add
                    // nothing.
                    text = ((string)(ConcatThree(text, GetProductName(product), LookupString(26856))));
                    text = AppendProductField(text, 64162, GetProductScdw(product));
                    text = AppendProductField(text, 64176, GetProductSb(product));
                    text = AppendProductField(text, 64186, GetProductZh(product));
                    text = AppendProductField(text, 64196, GetProductGgxh(product));
                    text = AppendProductField(text, 64210, GetProductScrqph(product));
                    text = AppendProductField(text, 64228, GetProductTxdz(product));
                    text = AppendProductField(text, 64242, GetProductYb(product));
                    text = AppendProductField(text, 64252, GetProductLxr(product));
                    text = AppendProductField(text, 64264, GetProductDh(product));
                    text = AppendProductField(text, 64274, GetProductCz(product));
                    text = AppendProductField(text, 64284, GetProductJhscsl(product));
                    text = AppendProductField(text, 64302, GetProductJhjg(product));
                    text = AppendProductField(text, 64316, GetProductXssl(product));
                    text = AppendProductField(text, 64330, GetProductXsjg(product));
                    text = AppendProductField(text, 64344, GetProductKcsl(product));
                    text = AppendProductField(text, 64358, GetProductBz(product));
                    // Drops the final character when it equals the 61114 string, which removes the
                    // separator left by the last field appended. The one-character substring can
                    // match only if that string is itself one character long.
                    if (IsEqualText(Substring2(text, GetTextLength(text) - 1), LookupString(61114))) {
                        text = ((string)(SubstringRange(text, 0, GetTextLength(text) - 1)));
                    }
                    // Example with three named products: after the first and the second the 64368
                    // string is appended, and after the third the 26862 string. If the last
                    // product in the list has a blank name, it is skipped and no entry receives
                    // the 26862 string.
                    if (index != GetProductListCount(products)) {
                        text = ((string)(ConcatTwo(text, LookupString(64368))));
                    }
                    else {
                        text = ((string)(ConcatTwo(text, LookupString(26862))));
                    }
                }
            }
            // Covers unknown field names, null property values and an empty product list alike. An
            // empty list runs the loop zero times and leaves text blank.
            if ((text == null) || IsEqualText(text, "")) {
                return ((string)(LookupString(30074)));
            }
            return text;
        }
        
        /// <summary>
        /// Asks the user for a value through a modal form picked by the field name. Only an OK
        /// result copies the form's return field, so Cancel or closing the form falls through to
        /// the 30074 string. owner and record are not read. The branches and their order match
        /// ShowInputForm.
        /// </summary>
        public static string ShowFormForText(object owner, object record, object fieldName) {
            string text = "";
            if (IsEqualText(fieldName, LookupString(2266))) {
                RENNETIA.Template.Public.BDWRYForm unitForm = new RENNETIA.Template.Public.BDWRYForm();
                if (ShowDialogResult(unitForm) == System.Windows.Forms.DialogResult.OK) {
                    // returnStr is read only after the dialog has closed with OK. A null there
                    // still ends as the 30074 string.
                    text = unitForm.returnStr;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57454))) {
                RENNETIA.Template.Public.RQForm dateForm = new RENNETIA.Template.Public.RQForm();
                if (ShowDialogResult(dateForm) == System.Windows.Forms.DialogResult.OK) {
                    text = dateForm.returnDate;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57478))) {
                RENNETIA.Template.Public.JEForm amountForm = new RENNETIA.Template.Public.JEForm();
                if (ShowDialogResult(amountForm) == System.Windows.Forms.DialogResult.OK) {
                    text = amountForm.returnStr;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57082))) {
                // 57082 needs no dialog and gives the current time in the 21004 format.
                System.DateTime now = GetNow();
                text = now.ToString(((string)(LookupString(21004))));
            }
            if ((text == null) || IsEqualText(text, "")) {
                return ((string)(LookupString(30074)));
            }
            return text;
        }
        
        /// <summary>
        /// Same field filling as BuildProductListing, but for a InspectionBasicInfo. The inspected
        /// party is looked up through its DSRID, and products come from ProductForXCJC rows under
        /// its ID.
        /// </summary>
        public static string BuildXcjcListing(object owner, object record, object fieldName) {
            // Workflow rows are fetched on every call, using the same 21250 string and the
            // record's ID, even though only the 32108 branch reads them. Both this query and the
            // product query need the record to be an InspectionBasicInfo.
            System.Collections.Generic.IList<TelriRa.WorkflowRecord> workflows = RENNETIA.NHDBHelper.GetAll<TelriRa.WorkflowRecord>(((string)(LookupString(21250))), GetXcjcId(record));
            // The party lookup uses DSRID of the InspectionBasicInfo. A non-blank result,
            // including the 30074 string for a mismatched kind, ends the call here.
            string text = ((string)(ResolveCheckField(fieldName, GetXcjcDsrid(record))));
            if (!IsBlank(text)) {
                return text;
            }
            if (IsEqualText(fieldName, LookupString(57082))) {
                System.DateTime now = GetNow();
                text = now.ToString(((string)(LookupString(21004))));
            }
            else if (IsEqualText(fieldName, LookupString(57106))) {
                text = ((string)(GetBdwDz(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(57122))) {
                text = ((string)(GetBdwDh(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(57138))) {
                text = ((string)(GetUserName(GetCurrentUser())));
            }
            else if (IsEqualText(fieldName, LookupString(23256))) {
                text = ((string)(GetXcjcZfjgqc(record)));
            }
            else if (IsEqualText(fieldName, LookupString(25654))) {
                // Here a null record gives "", and the final check turns that into the 30074
                // string. The result is the same as when BuildProductListing returns that string
                // directly.
                text = ((record == null) ? "" : ((string)(GetXcjcWfqk(record))));
            }
            else if (IsEqualText(fieldName, LookupString(30200))) {
                // RQ is returned as stored, with no date formatting applied here.
                text = ((string)(GetXcjcRq(record)));
            }
            else if (IsEqualText(fieldName, LookupString(30172))) {
                // Builds the document number from XZQHJC, CFJGJC, NF and XH as arguments 0 to 3 of
                // the 64376 format. Unlike FormatRecordNumber, there is no wrapped ZFLB argument.
                text = ((string)(FormatText(LookupString(64376), new object[] {
                    GetXcjcXzqhjc(record),
                    GetXcjcCfjgjc(record),
                    GetXcjcNf(record),
                    ((object)(GetXcjcXh(record)))})));
            }
            else if (IsEqualText(fieldName, LookupString(58072))) {
                // ZFRY goes to GetZjhListByUserNames whether or not it is blank.
                text = ((string)(GetZfryByJh(GetXcjcZfry(record))));
            }
            else if (IsEqualText(fieldName, LookupString(58086))) {
                text = ((GetXcjcZfry1(record) == null) ? "" : ((string)(TrimText(GetXcjcZfry1(record)))));
            }
            else if (IsEqualText(fieldName, LookupString(58100))) {
                text = ((GetXcjcZfryzh1(record) == null) ? "" : ((string)(TrimText(GetXcjcZfryzh1(record)))));
            }
            else if (IsEqualText(fieldName, LookupString(58118))) {
                text = ((GetXcjcZfry2(record) == null) ? "" : ((string)(TrimText(GetXcjcZfry2(record)))));
            }
            else if (IsEqualText(fieldName, LookupString(58132))) {
                text = ((GetXcjcZfryzh2(record) == null) ? "" : ((string)(TrimText(GetXcjcZfryzh2(record)))));
            }
            else if (IsEqualText(fieldName, LookupString(32108))) {
                // Joins every WFXW with the 60460 string between entries and none after the last.
                // For three rows the result is w0, separator, w1, separator, w2. The loop stops
                // one short and appends the last row on its own. The null and count test keeps an
                // empty list from reaching index -1.
                if ((workflows != null) && (GetSxwfListCount(workflows) > 0)) {
                    for (int index = 0; index < GetSxwfListCount(workflows) - 1; index++) {
                        text = ((string)(ConcatThree(text, GetSxwfWfxw(workflows[index]), LookupString(60460))));
                    }
                    text = ((string)(ConcatTwo(text, GetSxwfWfxw(workflows[GetSxwfListCount(workflows) - 1]))));
                }
            }
            else if (IsEqualText(fieldName, LookupString(22880))) {
                // Same listing layout as the 22880 branch of BuildProductListing, but built from
                // ProductForXCJC rows under the record's ID.
                System.Collections.Generic.IList<TelriRa.ProductForXCJC> products = RENNETIA.NHDBHelper.GetAll<TelriRa.ProductForXCJC>(((string)(LookupString(21250))), GetXcjcId(record));
                int index = 0;
                foreach (TelriRa.ProductForXCJC product in products) {
                    index++;
                    if (IsBlank(GetXcjcProductName(product))) {
                        continue;
                    }
                    text = ((string)(ConcatThree(text, GetXcjcProductName(product), LookupString(26856))));
                    // AppendXcjcProductField adds no 61114 separator after each value, so the
                    // fields follow one another directly. The trim below acts only when a value
                    // itself ends in that string.
                    text = AppendXcjcProductField(text, 64162, GetXcjcProductScdw(product));
                    text = AppendXcjcProductField(text, 64176, GetXcjcProductSb(product));
                    text = AppendXcjcProductField(text, 64186, GetXcjcProductZh(product));
                    text = AppendXcjcProductField(text, 64196, GetXcjcProductGgxh(product));
                    text = AppendXcjcProductField(text, 64210, GetXcjcProductScrqph(product));
                    text = AppendXcjcProductField(text, 64228, GetXcjcProductTxdz(product));
                    text = AppendXcjcProductField(text, 64242, GetXcjcProductYb(product));
                    text = AppendXcjcProductField(text, 64252, GetXcjcProductLxr(product));
                    text = AppendXcjcProductField(text, 64264, GetXcjcProductDh(product));
                    text = AppendXcjcProductField(text, 64274, GetXcjcProductCz(product));
                    text = AppendXcjcProductField(text, 64284, GetXcjcProductJhscsl(product));
                    text = AppendXcjcProductField(text, 64302, GetXcjcProductJhjg(product));
                    text = AppendXcjcProductField(text, 64316, GetXcjcProductXssl(product));
                    text = AppendXcjcProductField(text, 64330, GetXcjcProductXsjg(product));
                    text = AppendXcjcProductField(text, 64344, GetXcjcProductKcsl(product));
                    text = AppendXcjcProductField(text, 64358, GetXcjcProductBz(product));
                    if (IsEqualText(Substring2(text, GetTextLength(text) - 1), LookupString(61114))) {
                        text = ((string)(SubstringRange(text, 0, GetTextLength(text) - 1)));
                    }
                    // index counts skipped products too. The 26862 string is therefore appended
                    // only when the final product in the list has a name.
                    if (index != GetXcjcProductListCount(products)) {
                        text = ((string)(ConcatTwo(text, LookupString(64368))));
                    }
                    else {
                        text = ((string)(ConcatTwo(text, LookupString(26862))));
                    }
                }
            }
            if ((text == null) || IsEqualText(text, "")) {
                return ((string)(LookupString(30074)));
            }
            return text;
        }
        
        /// <summary>
        /// Same dialog choices, order and 30074 fallback as ShowFormForText. owner and record are
        /// not read.
        /// </summary>
        public static string ShowInputForm(object owner, object record, object fieldName) {
            string text = "";
            if (IsEqualText(fieldName, LookupString(2266))) {
                RENNETIA.Template.Public.BDWRYForm unitForm = new RENNETIA.Template.Public.BDWRYForm();
                if (ShowDialogResult(unitForm) == System.Windows.Forms.DialogResult.OK) {
                    text = unitForm.returnStr;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57454))) {
                RENNETIA.Template.Public.RQForm dateForm = new RENNETIA.Template.Public.RQForm();
                if (ShowDialogResult(dateForm) == System.Windows.Forms.DialogResult.OK) {
                    text = dateForm.returnDate;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57478))) {
                RENNETIA.Template.Public.JEForm amountForm = new RENNETIA.Template.Public.JEForm();
                if (ShowDialogResult(amountForm) == System.Windows.Forms.DialogResult.OK) {
                    text = amountForm.returnStr;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57082))) {
                System.DateTime now = GetNow();
                text = now.ToString(((string)(LookupString(21004))));
            }
            if ((text == null) || IsEqualText(text, "")) {
                return ((string)(LookupString(30074)));
            }
            return text;
        }
        
        /// <summary>
        /// Field filling for a MaintenanceRecord. The party value wins only when it is not blank
        /// and differs from the 30074 placeholder. This test differs from the IsBlank test used by the other
        /// fillers.
        /// </summary>
        public static string ResolveFormValue(object owner, object record, object fieldName) {
            // DSRID is read from record cast to MaintenanceRecord and used as the CheckObject ID.
            string text = ((string)(ResolveCheckField(fieldName, GetXzjgwsId(record))));
            // Example: a person-only field asked of a unit CheckObject yields the 30074 string.
            // Here that does not end the call, so the branches below still get a chance to fill
            // the field. The other record fillers would return that string instead.
            if (!IsBlank(text) && IsNotEqualText(text, LookupString(30074))) {
                return text;
            }
            // The order of the direct branches differs from BuildProductListing. Each name matches
            // only one branch, so the order does not change any result.
            if (IsEqualText(fieldName, LookupString(57082))) {
                System.DateTime now = GetNow();
                text = now.ToString(((string)(LookupString(21004))));
            }
            else if (IsEqualText(fieldName, LookupString(57122))) {
                text = ((string)(GetBdwDh(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(57106))) {
                text = ((string)(GetBdwDz(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(23256))) {
                // For 23256 this filler gives the own unit's DWMC from DwInfo. BuildProductListing
                // gives the record's ZFJGQC for the same name.
                text = ((string)(GetBdwDwmc(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(57138))) {
                text = ((string)(GetUserName(GetCurrentUser())));
            }
            else if (IsEqualText(fieldName, LookupString(2266))) {
                // The dialog branches sit after the direct ones and are reached only when the
                // party lookup gave nothing usable. Only then do 2266, 57478 and 57454 open a
                // form.
                RENNETIA.Template.Public.BDWRYForm unitForm = new RENNETIA.Template.Public.BDWRYForm();
                if (ShowDialogResult(unitForm) == System.Windows.Forms.DialogResult.OK) {
                    text = unitForm.returnStr;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57478))) {
                RENNETIA.Template.Public.JEForm amountForm = new RENNETIA.Template.Public.JEForm();
                if (ShowDialogResult(amountForm) == System.Windows.Forms.DialogResult.OK) {
                    text = amountForm.returnStr;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57454))) {
                RENNETIA.Template.Public.RQForm dateForm = new RENNETIA.Template.Public.RQForm();
                if (ShowDialogResult(dateForm) == System.Windows.Forms.DialogResult.OK) {
                    text = dateForm.returnDate;
                }
            }
            if ((text == null) || IsEqualText(text, "")) {
                return ((string)(LookupString(30074)));
            }
            return text;
        }
        
        /// <summary>
        /// Dialog-only filler like ShowFormForText, with one extra choice: a MultiSelectForm for
        /// the 57150 field. The direct 57082 branch is checked last. owner and record are not read.
        /// </summary>
        public static string ResolveTemplateValue(object owner, object record, object fieldName) {
            string text = "";
            if (IsEqualText(fieldName, LookupString(2266))) {
                RENNETIA.Template.Public.BDWRYForm unitForm = new RENNETIA.Template.Public.BDWRYForm();
                if (ShowDialogResult(unitForm) == System.Windows.Forms.DialogResult.OK) {
                    text = unitForm.returnStr;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57150))) {
                // MultiSelectForm hands back returnStr on OK, in the same way as the unit and
                // amount forms.
                RENNETIA.Template.Public.MultiSelectForm multiSelectForm = new RENNETIA.Template.Public.MultiSelectForm();
                if (ShowDialogResult(multiSelectForm) == System.Windows.Forms.DialogResult.OK) {
                    text = multiSelectForm.returnStr;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57454))) {
                RENNETIA.Template.Public.RQForm dateForm = new RENNETIA.Template.Public.RQForm();
                if (ShowDialogResult(dateForm) == System.Windows.Forms.DialogResult.OK) {
                    text = dateForm.returnDate;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57478))) {
                RENNETIA.Template.Public.JEForm amountForm = new RENNETIA.Template.Public.JEForm();
                if (ShowDialogResult(amountForm) == System.Windows.Forms.DialogResult.OK) {
                    text = amountForm.returnStr;
                }
            }
            else if (IsEqualText(fieldName, LookupString(57082))) {
                System.DateTime now = GetNow();
                text = now.ToString(((string)(LookupString(21004))));
            }
            if ((text == null) || IsEqualText(text, "")) {
                return ((string)(LookupString(30074)));
            }
            return text;
        }
        
        /// <summary>
        /// Formats a given date according to a format name. An unknown name returns the 30074
        /// string set at the start, and there is no final empty check. 57082 and 60656 share the
        /// 21004 format, so both give the same text for the same date. 60682 hands the date to
        /// Tools.ToCNDateFormat.
        /// </summary>
        public static string FormatDateValue(System.DateTime date, object formatName) {
            string text = ((string)(LookupString(30074)));
            if (IsEqualText(formatName, LookupString(57082))) {
                text = date.ToString(((string)(LookupString(21004))));
            }
            else if (IsEqualText(formatName, LookupString(60698))) {
                text = date.ToString(((string)(LookupString(64408))));
            }
            else if (IsEqualText(formatName, LookupString(60656))) {
                text = date.ToString(((string)(LookupString(21004))));
            }
            else if (IsEqualText(formatName, LookupString(60682))) {
                text = ((string)(FormatCnDate(date)));
            }
            return text;
        }
        
        /// <summary>
        /// Looks up a CheckObject by ID through NHDBHelper.FindById and reads one field from it. A
        /// missing object gives "", so every caller falls through to its own branches. DXLB decides
        /// between unit and person by matching the 21440 or 21460 string. Fields tied to one kind
        /// give the 30074 string for the other kind.
        /// </summary>
        private static string GetCheckObjectValue(object fieldName, object checkObjectId) {
            // checkObjectId is cast to string, so the ID passed in must be a string or null.
            TelriRa.CheckObject check = RENNETIA.NHDBHelper.FindById<TelriRa.CheckObject>(((string)(checkObjectId)));
            string text = "";
            if (((object)(check)) == null) {
                return text;
            }
            // When DXLB matches neither string, both flags are false. Kind-specific fields then
            // give the 30074 string, 60620 gives "", and 57186 gives the 64632 string.
            bool isUnit = IsEqualText(GetCheckDxlb(check), LookupString(21440));
            bool isPerson = IsEqualText(GetCheckDxlb(check), LookupString(21460));
            // 60620 picks the summary that fits the kind. The person test runs second, so it would
            // overwrite a unit result if both flags held.
            if (IsEqualText(fieldName, LookupString(60620))) {
                if (isUnit) {
                    text = ((string)(FormatUnitCheck(check)));
                }
                if (isPerson) {
                    text = ((string)(FormatPersonCheck(check)));
                }
            }
            else if (IsEqualText(fieldName, LookupString(57350))) {
                text = ((string)(isUnit ? FormatUnitCheck(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57228))) {
                text = ((string)(isPerson ? FormatPersonCheck(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57200))) {
                // 57200, 57172 and 57214 read DZ, QYMDMC and DH whatever the kind, and pass a null
                // property through as null.
                text = ((string)(GetCheckDz(check)));
            }
            else if (IsEqualText(fieldName, LookupString(57172))) {
                text = ((string)(GetCheckQymdmc(check)));
            }
            else if (IsEqualText(fieldName, LookupString(57214))) {
                text = ((string)(GetCheckDh(check)));
            }
            else if (IsEqualText(fieldName, LookupString(58150))) {
                // 58150 and 58220 both give YB. Only an exact empty string is replaced by the
                // 30074 string. A null YB passes the != "" test and comes back as null, which the
                // callers treat as blank.
                text = ((string)(IsNotEqualText(GetCheckYb(check), "") ? GetCheckYb(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(58220))) {
                text = ((string)(IsNotEqualText(GetCheckYb(check), "") ? GetCheckYb(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(58190))) {
                // The same rule as for YB: an empty SFZ gives the 30074 string, and a null SFZ
                // gives null.
                text = ((string)(IsNotEqualText(GetCheckSfz(check), "") ? GetCheckSfz(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57266))) {
                // The person fields from here to 58170 give the 30074 string for a unit or an
                // unknown kind. For a person they give the stored value, null included.
                text = ((string)(isPerson ? GetCheckXb(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57286))) {
                text = ((string)(isPerson ? GetCheckNl(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57246))) {
                text = ((string)(isPerson ? GetCheckQymdmc(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57306))) {
                text = ((string)(isPerson ? GetCheckSfz(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57330))) {
                text = ((string)(isPerson ? GetCheckDz(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(58170))) {
                text = ((string)(isPerson ? GetCheckDh(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57368))) {
                // The unit fields from here to 57434 mirror the person block. Any kind other than
                // a unit gives the 30074 string.
                text = ((string)(isUnit ? GetCheckQymdmc(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(64414))) {
                text = ((string)(isUnit ? GetCheckFrfzr(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57414))) {
                text = ((string)(isUnit ? GetCheckDz(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57434))) {
                text = ((string)(isUnit ? GetCheckDh(check) : LookupString(30074)));
            }
            else if (IsEqualText(fieldName, LookupString(57186))) {
                // Gives one of two fixed strings by kind: the 64638 string for a unit, and the
                // 64632 string for anything else.
                text = ((string)(isUnit ? LookupString(64638) : LookupString(64632)));
            }
            else if (IsEqualText(fieldName, LookupString(57388))) {
                // Needs both a unit and a FRFZR that is not empty. A null FRFZR on a unit passes
                // the != "" test and is returned as null.
                text = ((string)((isUnit && IsNotEqualText(GetCheckFrfzr(check), "")) ? GetCheckFrfzr(check) : LookupString(30074)));
            }
            return text;
        }
        
        /// <summary>
        /// Reads values of the own unit from DwInfo, or the current user's name. An unknown name
        /// gives "", with no 30074 fallback.
        /// </summary>
        private static string GetUnitValue(object fieldName) {
            string text = "";
            if (IsEqualText(fieldName, LookupString(23178))) {
                text = ((string)(GetBdwXzqhjc(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(25346))) {
                text = ((string)(GetBdwCfjgjc(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(23256))) {
                text = ((string)(GetBdwDwmc(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(57106))) {
                text = ((string)(GetBdwDz(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(57122))) {
                text = ((string)(GetBdwDh(GetSystemInfo())));
            }
            else if (IsEqualText(fieldName, LookupString(57138))) {
                text = ((string)(GetUserName(GetCurrentUser())));
            }
            return text;
        }
        
        /// <summary>
        /// Fills a record-number format with five arguments: {0} XZQHJC, {1} CFJGJC, {2} ZFLB
        /// wrapped in the 26856 and 26862 strings, or "" when ZFLB is blank, {3} NF, {4} XH.
        /// Example: ZFLB "A" makes argument 2 the 26856 string, then A, then the 26862 string. A
        /// null ZFLB leaves slot {2} empty. string.Format throws if the format names an index above
        /// 4.
        /// </summary>
        private static string FormatRecordNumber(object format, object record) {
            return ((string)(FormatText(format, new object[] {
                GetRecordXzqhjc(record),
                GetRecordCfjgjc(record),
                (IsBlank(GetRecordZflb(record)) ? "" : ((string)(ConcatThree(LookupString(26856), GetRecordZflb(record), LookupString(26862))))),
                GetRecordNf(record),
                ((object)(GetRecordXh(record)))})));
        }
        
        /// <summary>
        /// Appends label, value and the 61114 separator, or returns text unchanged when the value
        /// is null or empty. The label is resolved from labelId on each call. The value must be a
        /// string, since both IsBlank and ConcatFour cast it.
        /// </summary>
        private static string AppendProductField(string text, int labelId, object value) {
            if (IsBlank(value)) {
                return text;
            }
            return ((string)(ConcatFour(text, LookupString(labelId), value, LookupString(61114))));
        }
        
        /// <summary>
        /// Like AppendProductField, but appends only the label and the value, with no separator
        /// after them.
        /// </summary>
        private static string AppendXcjcProductField(string text, int labelId, object value) {
            if (IsBlank(value)) {
                return text;
            }
            return ((string)(ConcatThree(text, LookupString(labelId), value)));
        }
        
        /// <summary>
        /// Builds the unit summary from the 64440 format, with QYMDMC, FRFZR, SFZ, DZ, YB and DH as
        /// {0} to {5}.
        /// </summary>
        private static object FormatUnitCheck(object check) {
            return FormatText(LookupString(64440), new object[] {
                GetCheckQymdmc(check),
                GetCheckFrfzr(check),
                GetCheckSfz(check),
                GetCheckDz(check),
                GetCheckYb(check),
                GetCheckDh(check)});
        }
        
        /// <summary>
        /// Builds the person summary from the 64532 format, with QYMDMC, XB, NL, SFZ, DZ, YB and DH
        /// as {0} to {6}. string.Format writes null arguments as empty text.
        /// </summary>
        private static object FormatPersonCheck(object check) {
            return FormatText(LookupString(64532), new object[] {
                GetCheckQymdmc(check),
                GetCheckXb(check),
                GetCheckNl(check),
                GetCheckSfz(check),
                GetCheckDz(check),
                GetCheckYb(check),
                GetCheckDh(check)});
        }
        
        /// <summary>
        /// Returns DSRID, which the fillers use as the CheckObject ID. The record's own ID comes
        /// from GetRecordId2.
        /// </summary>
        internal static object GetRecordId(object record) {
            return ((CheckRecord) (record)).DSRID;
        }
        
        /// <summary>
        /// Plain pass-through to GetCheckObjectValue. Each record filler calls it as its first
        /// step.
        /// </summary>
        internal static object ResolveCheckField(object fieldName, object checkObjectId) {
            return GetCheckObjectValue(fieldName, checkObjectId);
        }
        
        /// <summary>
        /// Only null and "" count as blank, so a string of spaces does not. The cast throws for an
        /// argument that is not a string.
        /// </summary>
        internal static bool IsBlank(object text) {
            return string.IsNullOrEmpty(((string) (text)));
        }
        
        /// <summary>
        /// Every field name, format and separator in this class comes from here as an object, and
        /// callers cast it to string.
        /// </summary>
        internal static object LookupString(int id) {
            return Resources3.StringTable.Resolve(id);
        }
        
        /// <summary>
        /// Ordinal, case-sensitive comparison after both sides are cast to string. Two nulls
        /// compare equal, and null never equals "".
        /// </summary>
        internal static bool IsEqualText(object left, object right) {
            return ((string) (left)) == ((string) (right));
        }
        
        internal static object GetRecordZfjgqc(object record) {
            return ((CheckRecord) (record)).ZFJGQC;
        }
        
        /// <summary>
        /// Shared unit info from SysPublicObj, read again on each call rather than cached here.
        /// </summary>
        internal static object GetSystemInfo() {
            return RENNETIA.Public.SysPublicObj.DWInfo;
        }
        
        internal static object GetBdwDz(object info) {
            return ((DwInfo) (info)).DZ;
        }
        
        internal static object GetBdwDh(object info) {
            return ((DwInfo) (info)).DH;
        }
        
        internal static object GetCurrentUser() {
            return RENNETIA.Public.SysPublicObj.CurrentUser;
        }
        
        internal static object GetUserName(object user) {
            return ((TelriRa.User) (user)).UserName;
        }
        
        internal static object GetRecordAy(object record) {
            return ((CheckRecord) (record)).AY;
        }
        
        internal static object GetRecordAjly(object record) {
            return ((CheckRecord) (record)).AJLY;
        }
        
        internal static object GetRecordAjmc(object record) {
            return ((CheckRecord) (record)).AJMC;
        }
        
        internal static object GetRecordWfqk(object record) {
            return ((CheckRecord) (record)).WFQK;
        }
        
        internal static object GetRecordZfry(object record) {
            return ((CheckRecord) (record)).ZFRY;
        }
        
        /// <summary>
        /// Passes the user-name text to Tools.GetZjhListByUserNames and returns its result
        /// unchanged.
        /// </summary>
        internal static object GetZfryByJh(object userNames) {
            return RENNETIA.Public.Tools.GetZjhListByUserNames(((string) (userNames)));
        }
        
        internal static object GetRecordZfry1(object record) {
            return ((CheckRecord) (record)).ZFRY1;
        }
        
        /// <summary>
        /// The caller must rule out null first. Each call site in this class checks for null before
        /// trimming.
        /// </summary>
        internal static object TrimText(object text) {
            return ((string) (text)).Trim();
        }
        
        internal static object GetRecordZfryzh1(object record) {
            return ((CheckRecord) (record)).ZFRYZH1;
        }
        
        internal static object GetRecordZfry2(object record) {
            return ((CheckRecord) (record)).ZFRY2;
        }
        
        internal static object GetRecordZfryzh2(object record) {
            return ((CheckRecord) (record)).ZFRYZH2;
        }
        
        internal static object GetRecordSasj(object record) {
            return ((CheckRecord) (record)).SASJ;
        }
        
        internal static object GetRecordLasj(object record) {
            return ((CheckRecord) (record)).LASJ;
        }
        
        internal static object GetRecordJasj(object record) {
            return ((CheckRecord) (record)).JASJ;
        }
        
        internal static object GetRecordWfxwCode(object record) {
            return ((CheckRecord) (record)).WFXWCode;
        }
        
        /// <summary>
        /// The five Tools lookups below each take the WFXWCode as a string and return the matching
        /// text for their field.
        /// </summary>
        internal static object GetWffgByCode(object code) {
            return RENNETIA.Public.Tools.GetWFFGByWFXWCode(((string) (code)));
        }
        
        internal static object GetWffgJtwnrByCode(object code) {
            return RENNETIA.Public.Tools.GetWFFGJTWNRByWFXWCode(((string) (code)));
        }
        
        internal static object GetCfyjByCode(object code) {
            return RENNETIA.Public.Tools.GetCFYJByWFXWCode(((string) (code)));
        }
        
        internal static object GetCfyjJtwnrByCode(object code) {
            return RENNETIA.Public.Tools.GetCFYJJTWNRByWFXWCode(((string) (code)));
        }
        
        internal static object GetCfzljfdByCode(object code) {
            return RENNETIA.Public.Tools.GetCFZLJFDByWFXWCode(((string) (code)));
        }
        
        internal static object GetRecordXzqhjc(object record) {
            return ((CheckRecord) (record)).XZQHJC;
        }
        
        internal static object GetRecordCfjgjc(object record) {
            return ((CheckRecord) (record)).CFJGJC;
        }
        
        internal static object GetRecordZflb(object record) {
            return ((CheckRecord) (record)).ZFLB;
        }
        
        /// <summary>
        /// string.Concat treats null parts as empty, so a null starting text simply drops out.
        /// </summary>
        internal static object ConcatThree(object first, object second, object third) {
            return string.Concat(((string) (first)), ((string) (second)), ((string) (third)));
        }
        
        internal static object GetRecordNf(object record) {
            return ((CheckRecord) (record)).NF;
        }
        
        /// <summary>
        /// XH is an int, and callers box it into the format argument array.
        /// </summary>
        internal static int GetRecordXh(object record) {
            return ((CheckRecord) (record)).XH;
        }
        
        /// <summary>
        /// args must be an object[], which becomes the params array of string.Format.
        /// </summary>
        internal static object FormatText(object format, object args) {
            return string.Format(((string) (format)), ((object[]) (args)));
        }
        
        /// <summary>
        /// Local time, not UTC. Every "now" field in this class goes through here.
        /// </summary>
        internal static System.DateTime GetNow() {
            return System.DateTime.Now;
        }
        
        /// <summary>
        /// The record's own ID, used as the key for its product rows.
        /// </summary>
        internal static object GetRecordId2(object record) {
            return ((CheckRecord) (record)).ID;
        }
        
        internal static object GetProductName(object product) {
            return ((TelriRa.ProductForYBCX) (product)).ProductName;
        }
        
        internal static object GetProductScdw(object product) {
            return ((TelriRa.ProductForYBCX) (product)).SCDW;
        }
        
        internal static object ConcatFour(object first, object second, object third, object fourth) {
            return string.Concat(((string) (first)), ((string) (second)), ((string) (third)), ((string) (fourth)));
        }
        
        internal static object GetProductSb(object product) {
            return ((TelriRa.ProductForYBCX) (product)).SB;
        }
        
        internal static object GetProductZh(object product) {
            return ((TelriRa.ProductForYBCX) (product)).ZH;
        }
        
        internal static object GetProductGgxh(object product) {
            return ((TelriRa.ProductForYBCX) (product)).GGXH;
        }
        
        internal static object GetProductScrqph(object product) {
            return ((TelriRa.ProductForYBCX) (product)).SCRQPH;
        }
        
        internal static object GetProductTxdz(object product) {
            return ((TelriRa.ProductForYBCX) (product)).TXDZ;
        }
        
        internal static object GetProductYb(object product) {
            return ((TelriRa.ProductForYBCX) (product)).YB;
        }
        
        internal static object GetProductLxr(object product) {
            return ((TelriRa.ProductForYBCX) (product)).LXR;
        }
        
        internal static object GetProductDh(object product) {
            return ((TelriRa.ProductForYBCX) (product)).DH;
        }
        
        internal static object GetProductCz(object product) {
            return ((TelriRa.ProductForYBCX) (product)).CZ;
        }
        
        internal static object GetProductJhscsl(object product) {
            return ((TelriRa.ProductForYBCX) (product)).JHSCSL;
        }
        
        internal static object GetProductJhjg(object product) {
            return ((TelriRa.ProductForYBCX) (product)).JHJG;
        }
        
        internal static object GetProductXssl(object product) {
            return ((TelriRa.ProductForYBCX) (product)).XSSL;
        }
        
        internal static object GetProductXsjg(object product) {
            return ((TelriRa.ProductForYBCX) (product)).XSJG;
        }
        
        internal static object GetProductKcsl(object product) {
            return ((TelriRa.ProductForYBCX) (product)).KCSL;
        }
        
        internal static object GetProductBz(object product) {
            return ((TelriRa.ProductForYBCX) (product)).BZ;
        }
        
        internal static int GetTextLength(object text) {
            return ((string) (text)).Length;
        }
        
        /// <summary>
        /// Substring from startIndex to the end. A negative or too-large index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static object Substring2(object text, int startIndex) {
            return ((string) (text)).Substring(startIndex);
        }
        
        /// <summary>
        /// Takes length characters from startIndex. The callers use it to cut off the last
        /// character.
        /// </summary>
        internal static object SubstringRange(object text, int startIndex, int length) {
            return ((string) (text)).Substring(startIndex, length);
        }
        
        /// <summary>
        /// Count through ICollection of ProductForYBCX, a cast that the IList from GetAll
        /// satisfies.
        /// </summary>
        internal static int GetProductListCount(object products) {
            return ((System.Collections.Generic.ICollection<TelriRa.ProductForYBCX>) (products)).Count;
        }
        
        internal static object ConcatTwo(object first, object second) {
            return string.Concat(((string) (first)), ((string) (second)));
        }
        
        /// <summary>
        /// Shows the form modally and blocks until the user closes it. The result decides whether
        /// the caller reads the form's return field.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowDialogResult(object form) {
            return ((System.Windows.Forms.Form) (form)).ShowDialog();
        }
        
        /// <summary>
        /// The ID of an InspectionBasicInfo, used as the key for both its workflow and its product
        /// rows.
        /// </summary>
        internal static object GetXcjcId(object record) {
            return ((InspectionBasicInfo) (record)).ID;
        }
        
        internal static object GetXcjcDsrid(object record) {
            return ((InspectionBasicInfo) (record)).DSRID;
        }
        
        internal static object GetXcjcZfjgqc(object record) {
            return ((InspectionBasicInfo) (record)).ZFJGQC;
        }
        
        internal static object GetXcjcRq(object record) {
            return ((InspectionBasicInfo) (record)).RQ;
        }
        
        internal static object GetXcjcXzqhjc(object record) {
            return ((InspectionBasicInfo) (record)).XZQHJC;
        }
        
        internal static object GetXcjcCfjgjc(object record) {
            return ((InspectionBasicInfo) (record)).CFJGJC;
        }
        
        internal static object GetXcjcNf(object record) {
            return ((InspectionBasicInfo) (record)).NF;
        }
        
        internal static int GetXcjcXh(object record) {
            return ((InspectionBasicInfo) (record)).XH;
        }
        
        internal static object GetXcjcZfry(object record) {
            return ((InspectionBasicInfo) (record)).ZFRY;
        }
        
        internal static object GetXcjcZfry1(object record) {
            return ((InspectionBasicInfo) (record)).ZFRY1;
        }
        
        internal static object GetXcjcZfryzh1(object record) {
            return ((InspectionBasicInfo) (record)).ZFRYZH1;
        }
        
        internal static object GetXcjcZfry2(object record) {
            return ((InspectionBasicInfo) (record)).ZFRY2;
        }
        
        internal static object GetXcjcZfryzh2(object record) {
            return ((InspectionBasicInfo) (record)).ZFRYZH2;
        }
        
        /// <summary>
        /// Count through ICollection of WorkflowRecord, used for the loop bound and for the index
        /// of the last row.
        /// </summary>
        internal static int GetSxwfListCount(object workflows) {
            return ((System.Collections.Generic.ICollection<TelriRa.WorkflowRecord>) (workflows)).Count;
        }
        
        internal static object GetSxwfWfxw(object workflow) {
            return ((TelriRa.WorkflowRecord) (workflow)).WFXW;
        }
        
        internal static object GetXcjcWfqk(object record) {
            return ((InspectionBasicInfo) (record)).WFQK;
        }
        
        internal static object GetXcjcProductName(object product) {
            return ((TelriRa.ProductForXCJC) (product)).ProductName;
        }
        
        internal static object GetXcjcProductScdw(object product) {
            return ((TelriRa.ProductForXCJC) (product)).SCDW;
        }
        
        internal static object GetXcjcProductSb(object product) {
            return ((TelriRa.ProductForXCJC) (product)).SB;
        }
        
        internal static object GetXcjcProductZh(object product) {
            return ((TelriRa.ProductForXCJC) (product)).ZH;
        }
        
        internal static object GetXcjcProductGgxh(object product) {
            return ((TelriRa.ProductForXCJC) (product)).GGXH;
        }
        
        internal static object GetXcjcProductScrqph(object product) {
            return ((TelriRa.ProductForXCJC) (product)).SCRQPH;
        }
        
        internal static object GetXcjcProductTxdz(object product) {
            return ((TelriRa.ProductForXCJC) (product)).TXDZ;
        }
        
        internal static object GetXcjcProductYb(object product) {
            return ((TelriRa.ProductForXCJC) (product)).YB;
        }
        
        internal static object GetXcjcProductLxr(object product) {
            return ((TelriRa.ProductForXCJC) (product)).LXR;
        }
        
        internal static object GetXcjcProductDh(object product) {
            return ((TelriRa.ProductForXCJC) (product)).DH;
        }
        
        internal static object GetXcjcProductCz(object product) {
            return ((TelriRa.ProductForXCJC) (product)).CZ;
        }
        
        internal static object GetXcjcProductJhscsl(object product) {
            return ((TelriRa.ProductForXCJC) (product)).JHSCSL;
        }
        
        internal static object GetXcjcProductJhjg(object product) {
            return ((TelriRa.ProductForXCJC) (product)).JHJG;
        }
        
        internal static object GetXcjcProductXssl(object product) {
            return ((TelriRa.ProductForXCJC) (product)).XSSL;
        }
        
        internal static object GetXcjcProductXsjg(object product) {
            return ((TelriRa.ProductForXCJC) (product)).XSJG;
        }
        
        internal static object GetXcjcProductKcsl(object product) {
            return ((TelriRa.ProductForXCJC) (product)).KCSL;
        }
        
        internal static object GetXcjcProductBz(object product) {
            return ((TelriRa.ProductForXCJC) (product)).BZ;
        }
        
        internal static int GetXcjcProductListCount(object products) {
            return ((System.Collections.Generic.ICollection<TelriRa.ProductForXCJC>) (products)).Count;
        }
        
        /// <summary>
        /// DSRID of a MaintenanceRecord, used by ResolveFormValue as the CheckObject ID.
        /// </summary>
        internal static object GetXzjgwsId(object record) {
            return ((MaintenanceRecord) (record)).DSRID;
        }
        
        /// <summary>
        /// Exact negation of IsEqualText, so null and "" count as different.
        /// </summary>
        internal static bool IsNotEqualText(object left, object right) {
            return ((string) (left)) != ((string) (right));
        }
        
        internal static object GetBdwDwmc(object info) {
            return ((DwInfo) (info)).DWMC;
        }
        
        /// <summary>
        /// Delegates to Tools.ToCNDateFormat and returns its result as is.
        /// </summary>
        internal static object FormatCnDate(System.DateTime date) {
            return RENNETIA.Public.Tools.ToCNDateFormat(date);
        }
        
        /// <summary>
        /// The kind field, compared with the 21440 and 21460 strings in GetCheckObjectValue.
        /// </summary>
        internal static object GetCheckDxlb(object check) {
            return ((TelriRa.CheckObject) (check)).DXLB;
        }
        
        internal static object GetCheckQymdmc(object check) {
            return ((TelriRa.CheckObject) (check)).QYMDMC;
        }
        
        internal static object GetCheckFrfzr(object check) {
            return ((TelriRa.CheckObject) (check)).FRFZR;
        }
        
        internal static object GetCheckSfz(object check) {
            return ((TelriRa.CheckObject) (check)).SFZ;
        }
        
        internal static object GetCheckDz(object check) {
            return ((TelriRa.CheckObject) (check)).DZ;
        }
        
        internal static object GetCheckYb(object check) {
            return ((TelriRa.CheckObject) (check)).YB;
        }
        
        internal static object GetCheckDh(object check) {
            return ((TelriRa.CheckObject) (check)).DH;
        }
        
        internal static object GetCheckXb(object check) {
            return ((TelriRa.CheckObject) (check)).XB;
        }
        
        internal static object GetCheckNl(object check) {
            return ((TelriRa.CheckObject) (check)).NL;
        }
        
        /// <summary>
        /// XZQHJC and CFJGJC of the own unit. Only GetUnitValue reads them.
        /// </summary>
        internal static object GetBdwXzqhjc(object info) {
            return ((DwInfo) (info)).XZQHJC;
        }
        
        internal static object GetBdwCfjgjc(object info) {
            return ((DwInfo) (info)).CFJGJC;
        }
    }
}
