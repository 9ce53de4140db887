/*
 * Static one-line helpers that move values between records and the form's controls. Each takes
 * object parameters, casts them to a concrete type, and reads or writes one property or makes one
 * framework or application call. Getters pull values from CheckProductDoc, CheckNCPProductDoc,
 * CheckProduct, DwInfo and User instances, or from the shared SysPublicObj.DWInfo and CurrentUser.
 * Setters store strings, dates and an int on a CheckDocObject. The rest wrap WinForms and
 * DevExpress calls for binding, layout, dialogs and messages. No helper keeps state, and each is
 * marked NoInlining, so the JIT keeps every one as a separate call.
 */
namespace App.Check.Doc {
    public partial class CheckDocumentForm4 : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Forwards to Startup.Startup2.Prepare with no arguments and no try/catch. Any exception
        /// it throws therefore reaches the caller, and there is no result to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunStartupTask() {
            Startup.Startup2.Prepare();
        }
        /// <summary>
        /// Returns the constant true. Because of NoInlining, the JIT cannot fold a call into the
        /// literal, so a branch on it is still evaluated at run time even though it goes the same
        /// way on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsAlwaysTrue() {
            return true;
        }
        /// <summary>
        /// Returns the constant false, kept as a real call by NoInlining just like IsAlwaysTrue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsAlwaysFalse() {
            return false;
        }
        /// <summary>
        /// Passes the index straight to Resources3.StringTable.Resolve and returns its result typed
        /// as object. No range check is made here, so an out-of-range index behaves however Resolve
        /// handles it. Callers that need a string must cast the result themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupByIndex(int index) {
            return Resources3.StringTable.Resolve(index);
        }
        /// <summary>
        /// Casts doc to TelriRa.CheckProductDoc and returns its ID. A null doc throws
        /// NullReferenceException and an object of another type throws InvalidCastException; the
        /// other single-argument getters in this class fail the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductDocId(object doc) {
            return ((TelriRa.CheckProductDoc)doc).ID;
        }
        /// <summary>
        /// Assigns value to the record's BZ. The (string) cast passes null through as null but
        /// throws InvalidCastException for any non-string, so boxed numbers or dates must be
        /// converted to text first. Every string setter in this class follows this rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRemark(object record, object value) {
            ((TelriRa.CheckDocObject)record).BZ = (string)value;
        }
        /// <summary>
        /// Stores value in the record's CCYQ. A null value clears the field rather than failing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCcyqText(object record, object value) {
            ((TelriRa.CheckDocObject)record).CCYQ = (string)value;
        }
        /// <summary>
        /// Reads the static SysPublicObj.DWInfo on each call, so callers see whatever that shared
        /// value holds at that moment. The GetBatch getters cast their argument to TelriRa.DwInfo,
        /// so this result works with them only if it is a DwInfo, and a null result makes them
        /// throw NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPublicDwInfo() {
            return RENNETIA.Public.SysPublicObj.DWInfo;
        }
        /// <summary>
        /// Returns DwInfo.CZ as object. Passing it to SetCzText succeeds only when the value is a
        /// string or null, because that setter casts with (string).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBatchCz(object info) {
            return ((TelriRa.DwInfo)info).CZ;
        }
        /// <summary>
        /// Stores value in CheckDocObject.CZ, overwriting any earlier value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCzText(object record, object value) {
            ((TelriRa.CheckDocObject)record).CZ = (string)value;
        }
        /// <summary>
        /// Stores value in CZFS, which is a separate field from CZ even though the names share a
        /// prefix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCzfsText(object record, object value) {
            ((TelriRa.CheckDocObject)record).CZFS = (string)value;
        }
        /// <summary>
        /// Writes DocID, which is a separate field from ID. SetId and GetRecordId further down work
        /// on ID, not on this field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDocId(object record, object value) {
            ((TelriRa.CheckDocObject)record).DocID = (string)value;
        }
        /// <summary>
        /// Stores value in FSBGFS, under the same string-cast rule as the other setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFsbgfs(object record, object value) {
            ((TelriRa.CheckDocObject)record).FSBGFS = (string)value;
        }
        /// <summary>
        /// Stores value in JYFF, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJyff(object record, object value) {
            ((TelriRa.CheckDocObject)record).JYFF = (string)value;
        }
        /// <summary>
        /// Stores value in JYLB, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJylb(object record, object value) {
            ((TelriRa.CheckDocObject)record).JYLB = (string)value;
        }
        /// <summary>
        /// Stores value in JYXM, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJyxm(object record, object value) {
            ((TelriRa.CheckDocObject)record).JYXM = (string)value;
        }
        /// <summary>
        /// Returns DwInfo.DH as object. A caller copying it into a record must hand it to a string
        /// setter such as SetLxdh, whose cast fails on non-string values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBatchDh(object info) {
            return ((TelriRa.DwInfo)info).DH;
        }
        /// <summary>
        /// Stores value in LXDH; null is accepted and clears it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLxdh(object record, object value) {
            ((TelriRa.CheckDocObject)record).LXDH = (string)value;
        }
        /// <summary>
        /// Returns the shared SysPublicObj.CurrentUser as read at call time. GetUserName and
        /// GetUserCode cast their argument to TelriRa.User, so a null here surfaces as a
        /// NullReferenceException inside them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentUser() {
            return RENNETIA.Public.SysPublicObj.CurrentUser;
        }
        /// <summary>
        /// Returns User.UserName. It can go to a string setter such as SetCreatedByName only if it
        /// is a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserName(object user) {
            return ((TelriRa.User)user).UserName;
        }
        /// <summary>
        /// Stores value in LXR, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLxr(object record, object value) {
            ((TelriRa.CheckDocObject)record).LXR = (string)value;
        }
        /// <summary>
        /// Stores value in PDYJ, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPdyj(object record, object value) {
            ((TelriRa.CheckDocObject)record).PDYJ = (string)value;
        }
        /// <summary>
        /// Stores value in QTSM, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQtsm(object record, object value) {
            ((TelriRa.CheckDocObject)record).QTSM = (string)value;
        }
        /// <summary>
        /// Stores value in SFZZBY; like the other setters, it takes text only, not a bool or int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSfzzby(object record, object value) {
            ((TelriRa.CheckDocObject)record).SFZZBY = (string)value;
        }
        /// <summary>
        /// Returns DwInfo.DWMC as object; null DwInfo throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBatchDwmc(object info) {
            return ((TelriRa.DwInfo)info).DWMC;
        }
        /// <summary>
        /// Stores value in WTDW, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWtdw(object record, object value) {
            ((TelriRa.CheckDocObject)record).WTDW = (string)value;
        }
        /// <summary>
        /// Returns DwInfo.DZ as object; null DwInfo throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBatchDz(object info) {
            return ((TelriRa.DwInfo)info).DZ;
        }
        /// <summary>
        /// Stores value in WTFDZ, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWtfdz(object record, object value) {
            ((TelriRa.CheckDocObject)record).WTFDZ = (string)value;
        }
        /// <summary>
        /// Returns DwInfo.YB as object; null DwInfo throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBatchYb(object info) {
            return ((TelriRa.DwInfo)info).YB;
        }
        /// <summary>
        /// Writes the record's YB, a different field from YBH, which SetYbh writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetYb(object record, object value) {
            ((TelriRa.CheckDocObject)record).YB = (string)value;
        }
        /// <summary>
        /// Reads ID from a CheckProduct, a different type from the CheckProductDoc whose ID
        /// GetCheckProductDocId reads. Passing the wrong object throws InvalidCastException instead
        /// of returning the other type's ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductId(object product) {
            return ((TelriRa.CheckProduct)product).ID;
        }
        /// <summary>
        /// Writes CheckProductID and leaves the record's own ID untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckProductIdText(object record, object value) {
            ((TelriRa.CheckDocObject)record).CheckProductID = (string)value;
        }
        /// <summary>
        /// Returns ZLDJ from a CheckProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductDocZldj(object doc) {
            return ((TelriRa.CheckProductDoc)doc).ZLDJ;
        }
        /// <summary>
        /// Stores value in CPDJ, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCpdj(object record, object value) {
            ((TelriRa.CheckDocObject)record).CPDJ = (string)value;
        }
        /// <summary>
        /// Returns CheckDate boxed as object. SetCyrq casts to string, so a non-string date must be
        /// formatted to text before it is stored there; null passes as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductDocCheckDate(object doc) {
            return ((TelriRa.CheckProductDoc)doc).CheckDate;
        }
        /// <summary>
        /// Stores value in CYRQ; a boxed DateTime throws InvalidCastException here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCyrq(object record, object value) {
            ((TelriRa.CheckDocObject)record).CYRQ = (string)value;
        }
        /// <summary>
        /// Returns GGXH from a CheckProduct, not from a CheckProductDoc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProductGgxh(object product) {
            return ((TelriRa.CheckProduct)product).GGXH;
        }
        /// <summary>
        /// Stores value in GGXH, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGgxh(object record, object value) {
            ((TelriRa.CheckDocObject)record).GGXH = (string)value;
        }
        /// <summary>
        /// Returns ProductName from a CheckProduct, not from a CheckProductDoc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProductName(object product) {
            return ((TelriRa.CheckProduct)product).ProductName;
        }
        /// <summary>
        /// Stores value in ProductName, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductName(object record, object value) {
            ((TelriRa.CheckDocObject)record).ProductName = (string)value;
        }
        /// <summary>
        /// Reads ProductType from a CheckProductDoc. GetProductName, GetProductGgxh and
        /// GetProductScdw instead take a CheckProduct, so the two objects must not be swapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProductType(object doc) {
            return ((TelriRa.CheckProductDoc)doc).ProductType;
        }
        /// <summary>
        /// Stores value in ProductType, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductType(object record, object value) {
            ((TelriRa.CheckDocObject)record).ProductType = (string)value;
        }
        /// <summary>
        /// Returns SCDW from a CheckProduct as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProductScdw(object product) {
            return ((TelriRa.CheckProduct)product).SCDW;
        }
        /// <summary>
        /// Stores value in SCDW, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScdw(object record, object value) {
            ((TelriRa.CheckDocObject)record).SCDW = (string)value;
        }
        /// <summary>
        /// Returns SCRQPH from a CheckProductDoc; GetNcpScrqph reads the same-named field from a
        /// CheckNCPProductDoc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetScrqph(object doc) {
            return ((TelriRa.CheckProductDoc)doc).SCRQPH;
        }
        /// <summary>
        /// Stores value in SCRQPH, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrqph(object record, object value) {
            ((TelriRa.CheckDocObject)record).SCRQPH = (string)value;
        }
        /// <summary>
        /// Returns QZ1 from a CheckProductDoc; GetNcpQz1 is the CheckNCPProductDoc counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetQz1(object doc) {
            return ((TelriRa.CheckProductDoc)doc).QZ1;
        }
        /// <summary>
        /// Returns QZ2 from a CheckProductDoc; GetNcpQz2 is the CheckNCPProductDoc counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetQz2(object doc) {
            return ((TelriRa.CheckProductDoc)doc).QZ2;
        }
        /// <summary>
        /// Returns CheckNum1 from a CheckProductDoc as object, boxed if it is a value type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckNum1(object doc) {
            return ((TelriRa.CheckProductDoc)doc).CheckNum1;
        }
        /// <summary>
        /// Returns CheckNum2 from a CheckProductDoc as object, boxed if it is a value type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckNum2(object doc) {
            return ((TelriRa.CheckProductDoc)doc).CheckNum2;
        }
        /// <summary>
        /// Concatenates four strings in argument order with string.Concat, which treats a null part
        /// as empty. For example ("A", null, "-", "7") gives "A-7", and four nulls give an empty
        /// string, never null. Each argument is cast with (string), so a non-string part such as a
        /// boxed int throws InvalidCastException instead of being converted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object JoinFourParts(object first, object second, object third, object fourth) {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }
        /// <summary>
        /// Stores value in YBH, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetYbh(object record, object value) {
            ((TelriRa.CheckDocObject)record).YBH = (string)value;
        }
        /// <summary>
        /// Stores value in YPBH, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetYpbh(object record, object value) {
            ((TelriRa.CheckDocObject)record).YPBH = (string)value;
        }
        /// <summary>
        /// Returns CYSL from a CheckProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCysl(object doc) {
            return ((TelriRa.CheckProductDoc)doc).CYSL;
        }
        /// <summary>
        /// Returns CYSLDW from a CheckProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCyslDw(object doc) {
            return ((TelriRa.CheckProductDoc)doc).CYSLDW;
        }
        /// <summary>
        /// Concatenates two strings under the same null-as-empty rule: ("12", null) gives "12" and
        /// ("12", "ab") gives "12ab". A non-string argument throws InvalidCastException at its
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object JoinTwoParts(object first, object second) {
            return string.Concat((string)first, (string)second);
        }
        /// <summary>
        /// Stores value in YPSL, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetYpsl(object record, object value) {
            ((TelriRa.CheckDocObject)record).YPSL = (string)value;
        }
        /// <summary>
        /// This getter and the ones after it read the same-named fields from
        /// TelriRa.CheckNCPProductDoc. Each casts to its own type exactly, so a CheckProductDoc
        /// passed here throws InvalidCastException unless it is also a CheckNCPProductDoc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNcpId(object doc) {
            return ((TelriRa.CheckNCPProductDoc)doc).ID;
        }
        /// <summary>
        /// Returns CheckDate from a CheckNCPProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNcpCheckDate(object doc) {
            return ((TelriRa.CheckNCPProductDoc)doc).CheckDate;
        }
        /// <summary>
        /// Returns ProductType from a CheckNCPProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNcpProductType(object doc) {
            return ((TelriRa.CheckNCPProductDoc)doc).ProductType;
        }
        /// <summary>
        /// Returns SCRQPH from a CheckNCPProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNcpScrqph(object doc) {
            return ((TelriRa.CheckNCPProductDoc)doc).SCRQPH;
        }
        /// <summary>
        /// Returns QZ1 from a CheckNCPProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNcpQz1(object doc) {
            return ((TelriRa.CheckNCPProductDoc)doc).QZ1;
        }
        /// <summary>
        /// Returns QZ2 from a CheckNCPProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNcpQz2(object doc) {
            return ((TelriRa.CheckNCPProductDoc)doc).QZ2;
        }
        /// <summary>
        /// Returns CheckNum1 from a CheckNCPProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNcpCheckNum1(object doc) {
            return ((TelriRa.CheckNCPProductDoc)doc).CheckNum1;
        }
        /// <summary>
        /// Returns CheckNum2 from a CheckNCPProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNcpCheckNum2(object doc) {
            return ((TelriRa.CheckNCPProductDoc)doc).CheckNum2;
        }
        /// <summary>
        /// Returns CYSL from a CheckNCPProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNcpCysl(object doc) {
            return ((TelriRa.CheckNCPProductDoc)doc).CYSL;
        }
        /// <summary>
        /// Returns CYSLDW from a CheckNCPProductDoc as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNcpCyslDw(object doc) {
            return ((TelriRa.CheckNCPProductDoc)doc).CYSLDW;
        }
        /// <summary>
        /// Returns the control's ControlBindingsCollection typed as object, in the form
        /// AddDataBinding casts back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlDataBindings(object control) {
            return ((System.Windows.Forms.Control)control).DataBindings;
        }
        /// <summary>
        /// Binds the control property named propertyName to dataMember of dataSource and returns
        /// the new Binding. WinForms throws ArgumentException if the collection already binds that
        /// property, so a property can be bound only once per control until the old binding is
        /// removed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddDataBinding(object bindings, object propertyName, object dataSource, object dataMember) {
            return ((System.Windows.Forms.ControlBindingsCollection)bindings).Add((string)propertyName, dataSource, (string)dataMember);
        }
        /// <summary>
        /// Calls Form.Close, which raises FormClosing so a handler can cancel it. A form shown
        /// modeless is disposed on close, while one shown with ShowDialog is only hidden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseWindow(object form) {
            ((System.Windows.Forms.Form)form).Close();
        }
        /// <summary>
        /// Returns CheckDocObject.ID, the field SetId writes, as opposed to DocID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordId(object record) {
            return ((TelriRa.CheckDocObject)record).ID;
        }
        /// <summary>
        /// Returns true only for null or "". Whitespace such as " " counts as non-empty, and a
        /// non-string argument throws InvalidCastException instead of returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsTextEmpty(object text) {
            return string.IsNullOrEmpty((string)text);
        }
        /// <summary>
        /// Returns a new random Guid on each call. Callers that need text must format it, for
        /// example with ToString, before passing it to a string setter such as SetId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Guid CreateGuid() {
            return System.Guid.NewGuid();
        }
        /// <summary>
        /// Returns a copy of text with every ordinal match of oldValue replaced by newValue, for
        /// example ("a-b-c", "-", "") gives "abc". A null text throws NullReferenceException, a
        /// null oldValue ArgumentNullException and an empty oldValue ArgumentException, while a
        /// null newValue removes the matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue) {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }
        /// <summary>
        /// Writes the record's ID, which GetRecordId reads back; DocID is left as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetId(object record, object value) {
            ((TelriRa.CheckDocObject)record).ID = (string)value;
        }
        /// <summary>
        /// Stores value in CreatedByName, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCreatedByName(object record, object value) {
            ((TelriRa.CheckDocObject)record).CreatedByName = (string)value;
        }
        /// <summary>
        /// Returns User.Code, which is distinct from the UserName that GetUserName reads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserCode(object user) {
            return ((TelriRa.User)user).Code;
        }
        /// <summary>
        /// Stores value in CreatedBy, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCreatedBy(object record, object value) {
            ((TelriRa.CheckDocObject)record).CreatedBy = (string)value;
        }
        /// <summary>
        /// Returns DateTime.Now in local time. Two calls can differ, so calling it once and passing
        /// the same value to SetCreatedDate and SetModifiedDate keeps both stamps equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetCurrentTime() {
            return System.DateTime.Now;
        }
        /// <summary>
        /// Takes a DateTime directly rather than object, so only the record cast can fail, not the
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCreatedDate(object record, System.DateTime value) {
            ((TelriRa.CheckDocObject)record).CreatedDate = value;
        }
        /// <summary>
        /// Stores value in ModifiedBy, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetModifiedBy(object record, object value) {
            ((TelriRa.CheckDocObject)record).ModifiedBy = (string)value;
        }
        /// <summary>
        /// Stores value in ModifiedByName, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetModifiedByName(object record, object value) {
            ((TelriRa.CheckDocObject)record).ModifiedByName = (string)value;
        }
        /// <summary>
        /// Stores a DateTime in ModifiedDate with no cast on the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetModifiedDate(object record, System.DateTime value) {
            ((TelriRa.CheckDocObject)record).ModifiedDate = value;
        }
        /// <summary>
        /// Stores an int in the record's Version. With GetVersion a caller can read, change and
        /// write the value back, for example reading 3 and writing 4 to step it by one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVersion(object record, int value) {
            ((TelriRa.CheckDocObject)record).Version = value;
        }
        /// <summary>
        /// Returns the record's Version as an int; a null record throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetVersion(object record) {
            return ((TelriRa.CheckDocObject)record).Version;
        }
        /// <summary>
        /// Returns DwInfo.DWID as object; null DwInfo throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBatchDwid(object info) {
            return ((TelriRa.DwInfo)info).DWID;
        }
        /// <summary>
        /// Stores value in DWID, replacing any previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDwid(object record, object value) {
            ((TelriRa.CheckDocObject)record).DWID = (string)value;
        }
        /// <summary>
        /// Passes the message string to PublicObj.ShowMsg. A non-string argument fails at the cast
        /// before anything is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowInfoMessage(object message) {
            RENNETIA.Common.PublicObj.ShowMsg((string)message);
        }
        /// <summary>
        /// Casts to System.Exception, so any exception type is accepted, and hands it to
        /// PublicObj.ShowError. A plain string throws InvalidCastException here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowErrorMessage(object error) {
            RENNETIA.Common.PublicObj.ShowError((System.Exception)error);
        }
        /// <summary>
        /// Shows the form modally, blocks until it closes, and returns its DialogResult. A form
        /// shown this way is not disposed on close, so the caller still owns it and can release it
        /// with DisposeObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object form) {
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }
        /// <summary>
        /// Sets Control.Text; any string, including null, is accepted after the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object value) {
            ((System.Windows.Forms.Control)control).Text = (string)value;
        }
        /// <summary>
        /// Calls Control.Show, which sets Visible to true. Unlike ShowFormDialog, it returns at
        /// once without blocking.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control) {
            ((System.Windows.Forms.Control)control).Show();
        }
        /// <summary>
        /// Calls Dispose on any IDisposable. A null argument throws NullReferenceException and a
        /// non-disposable one throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable) {
            ((System.IDisposable)disposable).Dispose();
        }
        /// <summary>
        /// Calls the protected Dispose(bool) of CheckDocumentForm4. This compiles only because the
        /// helper is a member of that class and casts the argument to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing) {
            ((CheckDocumentForm4)form).Dispose(disposing);
        }
        /// <summary>
        /// Returns TextEdit.Properties so the editor can be configured through its repository item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextEditProperties(object editor) {
            return ((DevExpress.XtraEditors.TextEdit)editor).Properties;
        }
        /// <summary>
        /// Starts ISupportInitialize batch initialization. The component expects a matching EndInit
        /// once its properties are set, and until then it may defer applying them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitObject(object component) {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }
        /// <summary>
        /// Suspends layout until a matching ResumeLayout. Calls nest, so each suspend needs its own
        /// resume.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control) {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }
        /// <summary>
        /// Returns ComboBoxEdit.Properties so the combo box can be configured through its
        /// repository item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboBoxProperties(object editor) {
            return ((DevExpress.XtraEditors.ComboBoxEdit)editor).Properties;
        }
        /// <summary>
        /// Returns DateEdit.Properties, the RepositoryItemDateEdit that GetCalendarTimeProperties
        /// takes as its argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDateEditProperties(object editor) {
            return ((DevExpress.XtraEditors.DateEdit)editor).Properties;
        }
        /// <summary>
        /// Expects the RepositoryItemDateEdit from GetDateEditProperties, not the DateEdit itself;
        /// passing the editor throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarTimeProperties(object properties) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)properties).CalendarTimeProperties;
        }
        /// <summary>
        /// Returns ButtonEdit.Properties so the button editor can be configured through its
        /// repository item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtonEditProperties(object editor) {
            return ((DevExpress.XtraEditors.ButtonEdit)editor).Properties;
        }
        /// <summary>
        /// Same as SuspendControlLayout, but the cast to XtraForm means it accepts only XtraForm
        /// instances.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object form) {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }
        /// <summary>
        /// Sets Control.Location to the given point, relative to the parent's client area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, System.Drawing.Point value) {
            ((System.Windows.Forms.Control)control).Location = value;
        }
        /// <summary>
        /// Sets Control.Name; a null value throws InvalidCastException only if a non-string is
        /// passed, while null itself passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object value) {
            ((System.Windows.Forms.Control)control).Name = (string)value;
        }
        /// <summary>
        /// Sets Control.Size to the given width and height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, System.Drawing.Size value) {
            ((System.Windows.Forms.Control)control).Size = value;
        }
        /// <summary>
        /// Sets Control.TabIndex, which orders focus movement among sibling controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object control, int value) {
            ((System.Windows.Forms.Control)control).TabIndex = value;
        }
        /// <summary>
        /// Casts to DevExpress BaseStyleControl and returns its Appearance. A plain WinForms
        /// control throws InvalidCastException here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearance(object control) {
            return ((DevExpress.XtraEditors.BaseStyleControl)control).Appearance;
        }
        /// <summary>
        /// Assigns a System.Drawing.Font to the appearance; any other object throws
        /// InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object appearance, object font) {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (System.Drawing.Font)font;
        }
        /// <summary>
        /// Returns the appearance's Options object, read from the AppearanceObject that
        /// GetAppearance returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object appearance) {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }
    }
}
