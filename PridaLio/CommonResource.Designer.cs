namespace PridaLio {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class CommonResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommonResource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PridaLio.CommonResource", typeof(CommonResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string APP_NAME {
            get {
                return ResourceManager.GetString("APP_NAME", resourceCulture);
            }
        }
        
        internal static string ASPRO_BARCODE_CQ_GO {
            get {
                return ResourceManager.GetString("ASPRO_BARCODE_CQ_GO", resourceCulture);
            }
        }
        
        internal static string ASPRO_BARCODE_CQ_SEARCHVALUE_EMPTY {
            get {
                return ResourceManager.GetString("ASPRO_BARCODE_CQ_SEARCHVALUE_EMPTY", resourceCulture);
            }
        }
        
        internal static string ASPRO_BARCODE_DB_ROW_DELETE {
            get {
                return ResourceManager.GetString("ASPRO_BARCODE_DB_ROW_DELETE", resourceCulture);
            }
        }
        
        internal static string ASPRO_BARCODE_DELETE_CQ {
            get {
                return ResourceManager.GetString("ASPRO_BARCODE_DELETE_CQ", resourceCulture);
            }
        }
        
        internal static string ASPRO_BARCODE_DUPLICATE_CQ_NAME {
            get {
                return ResourceManager.GetString("ASPRO_BARCODE_DUPLICATE_CQ_NAME", resourceCulture);
            }
        }
        
        internal static string ASPRO_BARCODE_FIELDLIST_EMPTY {
            get {
                return ResourceManager.GetString("ASPRO_BARCODE_FIELDLIST_EMPTY", resourceCulture);
            }
        }
        
        internal static string ASPRO_BARCODE_INVALID_DB_PATH {
            get {
                return ResourceManager.GetString("ASPRO_BARCODE_INVALID_DB_PATH", resourceCulture);
            }
        }
        
        internal static string ASPRO_BARCODE_NEW_SCANID {
            get {
                return ResourceManager.GetString("ASPRO_BARCODE_NEW_SCANID", resourceCulture);
            }
        }
        
        internal static string ATHENA_UPLOAD_FAILED {
            get {
                return ResourceManager.GetString("ATHENA_UPLOAD_FAILED", resourceCulture);
            }
        }
        
        internal static string ATHENA_UPLOAD_STARTED {
            get {
                return ResourceManager.GetString("ATHENA_UPLOAD_STARTED", resourceCulture);
            }
        }
        
        internal static string BAD_REQUEST {
            get {
                return ResourceManager.GetString("BAD_REQUEST", resourceCulture);
            }
        }
        
        internal static string BTN_SCAN {
            get {
                return ResourceManager.GetString("BTN_SCAN", resourceCulture);
            }
        }
        
        internal static string CONFIRM_UPLOAD_CANCEL {
            get {
                return ResourceManager.GetString("CONFIRM_UPLOAD_CANCEL", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_ADMIN {
            get {
                return ResourceManager.GetString("DOC_TYPE_ADMIN", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_ADMIN_INS_CARD {
            get {
                return ResourceManager.GetString("DOC_TYPE_ADMIN_INS_CARD", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_ADMISSIONS_DISCHARGE {
            get {
                return ResourceManager.GetString("DOC_TYPE_ADMISSIONS_DISCHARGE", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_BILLING {
            get {
                return ResourceManager.GetString("DOC_TYPE_BILLING", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_CARE_PLAN_OVERSIGHT {
            get {
                return ResourceManager.GetString("DOC_TYPE_CARE_PLAN_OVERSIGHT", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_CHART {
            get {
                return ResourceManager.GetString("DOC_TYPE_CHART", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_CLINICAL {
            get {
                return ResourceManager.GetString("DOC_TYPE_CLINICAL", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_CONSENT {
            get {
                return ResourceManager.GetString("DOC_TYPE_CONSENT", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_CONSULT {
            get {
                return ResourceManager.GetString("DOC_TYPE_CONSULT", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_DL {
            get {
                return ResourceManager.GetString("DOC_TYPE_DL", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_EMERGENCY_URGENT {
            get {
                return ResourceManager.GetString("DOC_TYPE_EMERGENCY_URGENT", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_FLOWSHEET {
            get {
                return ResourceManager.GetString("DOC_TYPE_FLOWSHEET", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_GROWTH {
            get {
                return ResourceManager.GetString("DOC_TYPE_GROWTH", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_HEALTH_HISTORY {
            get {
                return ResourceManager.GetString("DOC_TYPE_HEALTH_HISTORY", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_HIPAA {
            get {
                return ResourceManager.GetString("DOC_TYPE_HIPAA", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_HISTORICAL_MEDICAL {
            get {
                return ResourceManager.GetString("DOC_TYPE_HISTORICAL_MEDICAL", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_IMAGE {
            get {
                return ResourceManager.GetString("DOC_TYPE_IMAGE", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_IMAGING_RESULT {
            get {
                return ResourceManager.GetString("DOC_TYPE_IMAGING_RESULT", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_INS_APPROVAL {
            get {
                return ResourceManager.GetString("DOC_TYPE_INS_APPROVAL", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_INS_CARD {
            get {
                return ResourceManager.GetString("DOC_TYPE_INS_CARD", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_INS_DENIAL {
            get {
                return ResourceManager.GetString("DOC_TYPE_INS_DENIAL", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_LAB_RESULT {
            get {
                return ResourceManager.GetString("DOC_TYPE_LAB_RESULT", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_LEGAL {
            get {
                return ResourceManager.GetString("DOC_TYPE_LEGAL", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_MED_RECORDS {
            get {
                return ResourceManager.GetString("DOC_TYPE_MED_RECORDS", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_MENTAL_HEALTH {
            get {
                return ResourceManager.GetString("DOC_TYPE_MENTAL_HEALTH", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_OPERATIVE_NOTE {
            get {
                return ResourceManager.GetString("DOC_TYPE_OPERATIVE_NOTE", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_ORDER_SIGNED {
            get {
                return ResourceManager.GetString("DOC_TYPE_ORDER_SIGNED", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_PATIENT_DIARY {
            get {
                return ResourceManager.GetString("DOC_TYPE_PATIENT_DIARY", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_PHONEMESSAGE {
            get {
                return ResourceManager.GetString("DOC_TYPE_PHONEMESSAGE", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_PHYSICIAN_AUTH {
            get {
                return ResourceManager.GetString("DOC_TYPE_PHYSICIAN_AUTH", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_PROCEDURE {
            get {
                return ResourceManager.GetString("DOC_TYPE_PROCEDURE", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_PROGRESS {
            get {
                return ResourceManager.GetString("DOC_TYPE_PROGRESS", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_REFERRAL {
            get {
                return ResourceManager.GetString("DOC_TYPE_REFERRAL", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_SIGNED_FORMS {
            get {
                return ResourceManager.GetString("DOC_TYPE_SIGNED_FORMS", resourceCulture);
            }
        }
        
        internal static string DOC_TYPE_VACCINATION {
            get {
                return ResourceManager.GetString("DOC_TYPE_VACCINATION", resourceCulture);
            }
        }
        
        internal static string DPI_100 {
            get {
                return ResourceManager.GetString("DPI_100", resourceCulture);
            }
        }
        
        internal static string DPI_150 {
            get {
                return ResourceManager.GetString("DPI_150", resourceCulture);
            }
        }
        
        internal static string DPI_200 {
            get {
                return ResourceManager.GetString("DPI_200", resourceCulture);
            }
        }
        
        internal static string DPI_300 {
            get {
                return ResourceManager.GetString("DPI_300", resourceCulture);
            }
        }
        
        internal static string DPI_600 {
            get {
                return ResourceManager.GetString("DPI_600", resourceCulture);
            }
        }
        
        internal static string DPI_DEFAULT {
            get {
                return ResourceManager.GetString("DPI_DEFAULT", resourceCulture);
            }
        }
        
        internal static string ERR_AUTO_FEED {
            get {
                return ResourceManager.GetString("ERR_AUTO_FEED", resourceCulture);
            }
        }
        
        internal static string ERR_AUTO_SCAN {
            get {
                return ResourceManager.GetString("ERR_AUTO_SCAN", resourceCulture);
            }
        }
        
        internal static string ERR_AUTO_SCANNING {
            get {
                return ResourceManager.GetString("ERR_AUTO_SCANNING", resourceCulture);
            }
        }
        
        internal static string ERR_BIT_DEPTH {
            get {
                return ResourceManager.GetString("ERR_BIT_DEPTH", resourceCulture);
            }
        }
        
        internal static string ERR_COLOR {
            get {
                return ResourceManager.GetString("ERR_COLOR", resourceCulture);
            }
        }
        
        internal static string ERR_CORRUPT_USER_SETTINGS {
            get {
                return ResourceManager.GetString("ERR_CORRUPT_USER_SETTINGS", resourceCulture);
            }
        }
        
        internal static string ERR_DIRECTORY_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERR_DIRECTORY_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ERR_DPI {
            get {
                return ResourceManager.GetString("ERR_DPI", resourceCulture);
            }
        }
        
        internal static string ERR_DUPLEX {
            get {
                return ResourceManager.GetString("ERR_DUPLEX", resourceCulture);
            }
        }
        
        internal static string ERR_EMPTY_FILE_NAME {
            get {
                return ResourceManager.GetString("ERR_EMPTY_FILE_NAME", resourceCulture);
            }
        }
        
        internal static string ERR_EMPTY_FILE_PREFIX {
            get {
                return ResourceManager.GetString("ERR_EMPTY_FILE_PREFIX", resourceCulture);
            }
        }
        
        internal static string ERR_EMPTY_WIZARD_NAME_OR_ICON {
            get {
                return ResourceManager.GetString("ERR_EMPTY_WIZARD_NAME_OR_ICON", resourceCulture);
            }
        }
        
        internal static string ERR_EOP {
            get {
                return ResourceManager.GetString("ERR_EOP", resourceCulture);
            }
        }
        
        internal static string ERR_FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERR_FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ERR_FINALIZE_IMAGES {
            get {
                return ResourceManager.GetString("ERR_FINALIZE_IMAGES", resourceCulture);
            }
        }
        
        internal static string ERR_INVALID_ANGLE {
            get {
                return ResourceManager.GetString("ERR_INVALID_ANGLE", resourceCulture);
            }
        }
        
        internal static string ERR_INVALID_DPI {
            get {
                return ResourceManager.GetString("ERR_INVALID_DPI", resourceCulture);
            }
        }
        
        internal static string ERR_INVALID_PRINTER {
            get {
                return ResourceManager.GetString("ERR_INVALID_PRINTER", resourceCulture);
            }
        }
        
        internal static string ERR_INVALID_SCAN_FILE_LOCATION {
            get {
                return ResourceManager.GetString("ERR_INVALID_SCAN_FILE_LOCATION", resourceCulture);
            }
        }
        
        internal static string ERR_INVALID_SCAN_SIZE {
            get {
                return ResourceManager.GetString("ERR_INVALID_SCAN_SIZE", resourceCulture);
            }
        }
        
        internal static string ERR_LOAD_QS {
            get {
                return ResourceManager.GetString("ERR_LOAD_QS", resourceCulture);
            }
        }
        
        internal static string ERR_MAIL_SENDING_FAILED {
            get {
                return ResourceManager.GetString("ERR_MAIL_SENDING_FAILED", resourceCulture);
            }
        }
        
        internal static string ERR_MAX_ACTIVATIONS {
            get {
                return ResourceManager.GetString("ERR_MAX_ACTIVATIONS", resourceCulture);
            }
        }
        
        internal static string ERR_NO_PATH {
            get {
                return ResourceManager.GetString("ERR_NO_PATH", resourceCulture);
            }
        }
        
        internal static string ERR_OPEN_LINK {
            get {
                return ResourceManager.GetString("ERR_OPEN_LINK", resourceCulture);
            }
        }
        
        internal static string ERR_PAPER_SIZE {
            get {
                return ResourceManager.GetString("ERR_PAPER_SIZE", resourceCulture);
            }
        }
        
        internal static string ERR_QS_NAME {
            get {
                return ResourceManager.GetString("ERR_QS_NAME", resourceCulture);
            }
        }
        
        internal static string ERR_QS_SAVE {
            get {
                return ResourceManager.GetString("ERR_QS_SAVE", resourceCulture);
            }
        }
        
        internal static string ERR_REGISTRATION {
            get {
                return ResourceManager.GetString("ERR_REGISTRATION", resourceCulture);
            }
        }
        
        internal static string ERR_SAVE_IMAGE {
            get {
                return ResourceManager.GetString("ERR_SAVE_IMAGE", resourceCulture);
            }
        }
        
        internal static string ERR_SCAN_ERROR {
            get {
                return ResourceManager.GetString("ERR_SCAN_ERROR", resourceCulture);
            }
        }
        
        internal static string ERR_SELECT_QS {
            get {
                return ResourceManager.GetString("ERR_SELECT_QS", resourceCulture);
            }
        }
        
        internal static string ERR_SET_PATH {
            get {
                return ResourceManager.GetString("ERR_SET_PATH", resourceCulture);
            }
        }
        
        internal static string ERR_SHOW_IMAGE {
            get {
                return ResourceManager.GetString("ERR_SHOW_IMAGE", resourceCulture);
            }
        }
        
        internal static string ERR_VALIDATION_FAILURE {
            get {
                return ResourceManager.GetString("ERR_VALIDATION_FAILURE", resourceCulture);
            }
        }
        
        internal static string ERROR_CODE_FMT {
            get {
                return ResourceManager.GetString("ERROR_CODE_FMT", resourceCulture);
            }
        }
        
        internal static string GET_INSURANCE_FAILED {
            get {
                return ResourceManager.GetString("GET_INSURANCE_FAILED", resourceCulture);
            }
        }
        
        internal static string INSURANCE_NOT_FOUND {
            get {
                return ResourceManager.GetString("INSURANCE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string LAYOUT_A1 {
            get {
                return ResourceManager.GetString("LAYOUT_A1", resourceCulture);
            }
        }
        
        internal static string LAYOUT_A2 {
            get {
                return ResourceManager.GetString("LAYOUT_A2", resourceCulture);
            }
        }
        
        internal static string LAYOUT_A3 {
            get {
                return ResourceManager.GetString("LAYOUT_A3", resourceCulture);
            }
        }
        
        internal static string LAYOUT_A4 {
            get {
                return ResourceManager.GetString("LAYOUT_A4", resourceCulture);
            }
        }
        
        internal static string LAYOUT_BIZCARD {
            get {
                return ResourceManager.GetString("LAYOUT_BIZCARD", resourceCulture);
            }
        }
        
        internal static string LAYOUT_EXEC {
            get {
                return ResourceManager.GetString("LAYOUT_EXEC", resourceCulture);
            }
        }
        
        internal static string LAYOUT_LEDGER {
            get {
                return ResourceManager.GetString("LAYOUT_LEDGER", resourceCulture);
            }
        }
        
        internal static string LAYOUT_LEGAL {
            get {
                return ResourceManager.GetString("LAYOUT_LEGAL", resourceCulture);
            }
        }
        
        internal static string LAYOUT_LETTER {
            get {
                return ResourceManager.GetString("LAYOUT_LETTER", resourceCulture);
            }
        }
        
        internal static string LAYOUT_MAXSIZE {
            get {
                return ResourceManager.GetString("LAYOUT_MAXSIZE", resourceCulture);
            }
        }
        
        internal static string LAYOUT_NONE {
            get {
                return ResourceManager.GetString("LAYOUT_NONE", resourceCulture);
            }
        }
        
        internal static string LAYOUT_STATEMENT {
            get {
                return ResourceManager.GetString("LAYOUT_STATEMENT", resourceCulture);
            }
        }
        
        internal static string LBL_2D_BARCODE_ID_DETECTION {
            get {
                return ResourceManager.GetString("LBL_2D_BARCODE_ID_DETECTION", resourceCulture);
            }
        }
        
        internal static string LBL_LANREVIA {
            get {
                return ResourceManager.GetString("LBL_LANREVIA", resourceCulture);
            }
        }
        
        internal static string LBL_APP_NAME {
            get {
                return ResourceManager.GetString("LBL_APP_NAME", resourceCulture);
            }
        }
        
        internal static string LBL_APP_NAME_ATHENA {
            get {
                return ResourceManager.GetString("LBL_APP_NAME_ATHENA", resourceCulture);
            }
        }
        
        internal static string LBL_APP_NAME_CONNECT {
            get {
                return ResourceManager.GetString("LBL_APP_NAME_CONNECT", resourceCulture);
            }
        }
        
        internal static string LBL_APP_NAME_ID {
            get {
                return ResourceManager.GetString("LBL_APP_NAME_ID", resourceCulture);
            }
        }
        
        internal static string LBL_APP_NAME_PRO {
            get {
                return ResourceManager.GetString("LBL_APP_NAME_PRO", resourceCulture);
            }
        }
        
        internal static string LBL_ASCENDING {
            get {
                return ResourceManager.GetString("LBL_ASCENDING", resourceCulture);
            }
        }
        
        internal static string LBL_ATHENA {
            get {
                return ResourceManager.GetString("LBL_ATHENA", resourceCulture);
            }
        }
        
        internal static string LBL_ATHENA_HEALTH {
            get {
                return ResourceManager.GetString("LBL_ATHENA_HEALTH", resourceCulture);
            }
        }
        
        internal static string LBL_CONNECT {
            get {
                return ResourceManager.GetString("LBL_CONNECT", resourceCulture);
            }
        }
        
        internal static string LBL_COPYRIGHT {
            get {
                return ResourceManager.GetString("LBL_COPYRIGHT", resourceCulture);
            }
        }
        
        internal static string LBL_DATE {
            get {
                return ResourceManager.GetString("LBL_DATE", resourceCulture);
            }
        }
        
        internal static string LBL_DOC_BW {
            get {
                return ResourceManager.GetString("LBL_DOC_BW", resourceCulture);
            }
        }
        
        internal static string LBL_DOC_COLOR {
            get {
                return ResourceManager.GetString("LBL_DOC_COLOR", resourceCulture);
            }
        }
        
        internal static string LBL_DOC_DUP {
            get {
                return ResourceManager.GetString("LBL_DOC_DUP", resourceCulture);
            }
        }
        
        internal static string LBL_DOC_LEGAL {
            get {
                return ResourceManager.GetString("LBL_DOC_LEGAL", resourceCulture);
            }
        }
        
        internal static string LBL_END_SCAN {
            get {
                return ResourceManager.GetString("LBL_END_SCAN", resourceCulture);
            }
        }
        
        internal static string LBL_EXIT {
            get {
                return ResourceManager.GetString("LBL_EXIT", resourceCulture);
            }
        }
        
        internal static string LBL_FINISH {
            get {
                return ResourceManager.GetString("LBL_FINISH", resourceCulture);
            }
        }
        
        internal static string LBL_FIXED {
            get {
                return ResourceManager.GetString("LBL_FIXED", resourceCulture);
            }
        }
        
        internal static string LBL_JPG {
            get {
                return ResourceManager.GetString("LBL_JPG", resourceCulture);
            }
        }
        
        internal static string LBL_MULTI_PAGE {
            get {
                return ResourceManager.GetString("LBL_MULTI_PAGE", resourceCulture);
            }
        }
        
        internal static string LBL_NEW_SERIAL {
            get {
                return ResourceManager.GetString("LBL_NEW_SERIAL", resourceCulture);
            }
        }
        
        internal static string LBL_NEWSERIAL_ACTIVATE {
            get {
                return ResourceManager.GetString("LBL_NEWSERIAL_ACTIVATE", resourceCulture);
            }
        }
        
        internal static string LBL_NEWSERIAL_FAILED {
            get {
                return ResourceManager.GetString("LBL_NEWSERIAL_FAILED", resourceCulture);
            }
        }
        
        internal static string LBL_OPEN {
            get {
                return ResourceManager.GetString("LBL_OPEN", resourceCulture);
            }
        }
        
        internal static string LBL_OPTIONS {
            get {
                return ResourceManager.GetString("LBL_OPTIONS", resourceCulture);
            }
        }
        
        internal static string LBL_PDF {
            get {
                return ResourceManager.GetString("LBL_PDF", resourceCulture);
            }
        }
        
        internal static string LBL_PRIMARY_SETTINGS {
            get {
                return ResourceManager.GetString("LBL_PRIMARY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string LBL_PROMPTED {
            get {
                return ResourceManager.GetString("LBL_PROMPTED", resourceCulture);
            }
        }
        
        internal static string LBL_QUICK_SCANS {
            get {
                return ResourceManager.GetString("LBL_QUICK_SCANS", resourceCulture);
            }
        }
        
        internal static string LBL_READY {
            get {
                return ResourceManager.GetString("LBL_READY", resourceCulture);
            }
        }
        
        internal static string LBL_REQ_REG {
            get {
                return ResourceManager.GetString("LBL_REQ_REG", resourceCulture);
            }
        }
        
        internal static string LBL_SAVE_QUICKSCAN {
            get {
                return ResourceManager.GetString("LBL_SAVE_QUICKSCAN", resourceCulture);
            }
        }
        
        internal static string LBL_SCAN_MULTIPLE {
            get {
                return ResourceManager.GetString("LBL_SCAN_MULTIPLE", resourceCulture);
            }
        }
        
        internal static string LBL_SCAN_NEXT {
            get {
                return ResourceManager.GetString("LBL_SCAN_NEXT", resourceCulture);
            }
        }
        
        internal static string LBL_SCAN_SETTINGS {
            get {
                return ResourceManager.GetString("LBL_SCAN_SETTINGS", resourceCulture);
            }
        }
        
        internal static string LBL_SHOW_REG {
            get {
                return ResourceManager.GetString("LBL_SHOW_REG", resourceCulture);
            }
        }
        
        internal static string LBL_SIDES {
            get {
                return ResourceManager.GetString("LBL_SIDES", resourceCulture);
            }
        }
        
        internal static string LBL_SINGLE_PAGE {
            get {
                return ResourceManager.GetString("LBL_SINGLE_PAGE", resourceCulture);
            }
        }
        
        internal static string LBL_TIF {
            get {
                return ResourceManager.GetString("LBL_TIF", resourceCulture);
            }
        }
        
        internal static string LBL_VERSION {
            get {
                return ResourceManager.GetString("LBL_VERSION", resourceCulture);
            }
        }
        
        internal static string LITE_APP_NAME {
            get {
                return ResourceManager.GetString("LITE_APP_NAME", resourceCulture);
            }
        }
        
        internal static string MS_DEACTIVATE_NO {
            get {
                return ResourceManager.GetString("MS_DEACTIVATE_NO", resourceCulture);
            }
        }
        
        internal static string MSG_AUTO_REPAIR {
            get {
                return ResourceManager.GetString("MSG_AUTO_REPAIR", resourceCulture);
            }
        }
        
        internal static string MSG_AWAKEN {
            get {
                return ResourceManager.GetString("MSG_AWAKEN", resourceCulture);
            }
        }
        
        internal static string MSG_CANNOT_DELETE {
            get {
                return ResourceManager.GetString("MSG_CANNOT_DELETE", resourceCulture);
            }
        }
        
        internal static string MSG_CHANGES {
            get {
                return ResourceManager.GetString("MSG_CHANGES", resourceCulture);
            }
        }
        
        internal static string MSG_CHOOSE_DOCUMENT_CLASS {
            get {
                return ResourceManager.GetString("MSG_CHOOSE_DOCUMENT_CLASS", resourceCulture);
            }
        }
        
        internal static string MSG_CONNECT_LICENSE_RELAPSED {
            get {
                return ResourceManager.GetString("MSG_CONNECT_LICENSE_RELAPSED", resourceCulture);
            }
        }
        
        internal static string MSG_DEACTIVATE {
            get {
                return ResourceManager.GetString("MSG_DEACTIVATE", resourceCulture);
            }
        }
        
        internal static string MSG_DEACTIVATE_LICENSE {
            get {
                return ResourceManager.GetString("MSG_DEACTIVATE_LICENSE", resourceCulture);
            }
        }
        
        internal static string MSG_DEACTIVATE_YES {
            get {
                return ResourceManager.GetString("MSG_DEACTIVATE_YES", resourceCulture);
            }
        }
        
        internal static string MSG_ENTER_SERIAL {
            get {
                return ResourceManager.GetString("MSG_ENTER_SERIAL", resourceCulture);
            }
        }
        
        internal static string MSG_LICENSE_VALIDATION_FAILED {
            get {
                return ResourceManager.GetString("MSG_LICENSE_VALIDATION_FAILED", resourceCulture);
            }
        }
        
        internal static string MSG_MANUAL_REPAIR {
            get {
                return ResourceManager.GetString("MSG_MANUAL_REPAIR", resourceCulture);
            }
        }
        
        internal static string MSG_NEEDS_CALIB {
            get {
                return ResourceManager.GetString("MSG_NEEDS_CALIB", resourceCulture);
            }
        }
        
        internal static string MSG_NEW_QS {
            get {
                return ResourceManager.GetString("MSG_NEW_QS", resourceCulture);
            }
        }
        
        internal static string MSG_NO_SOURCE {
            get {
                return ResourceManager.GetString("MSG_NO_SOURCE", resourceCulture);
            }
        }
        
        internal static string MSG_QS_DELETE {
            get {
                return ResourceManager.GetString("MSG_QS_DELETE", resourceCulture);
            }
        }
        
        internal static string MSG_SCANNING {
            get {
                return ResourceManager.GetString("MSG_SCANNING", resourceCulture);
            }
        }
        
        internal static string PATIENT_NOT_IN_DEPT {
            get {
                return ResourceManager.GetString("PATIENT_NOT_IN_DEPT", resourceCulture);
            }
        }
        
        internal static string PATIENT_SEARCH_ERROR {
            get {
                return ResourceManager.GetString("PATIENT_SEARCH_ERROR", resourceCulture);
            }
        }
        
        internal static string PATIENT_SEARCH_NO_MATCH {
            get {
                return ResourceManager.GetString("PATIENT_SEARCH_NO_MATCH", resourceCulture);
            }
        }
        
        internal static string PROMPT_FOR_DEPARTMENT {
            get {
                return ResourceManager.GetString("PROMPT_FOR_DEPARTMENT", resourceCulture);
            }
        }
        
        internal static string PROMPT_FOR_DOCTYPE {
            get {
                return ResourceManager.GetString("PROMPT_FOR_DOCTYPE", resourceCulture);
            }
        }
        
        internal static string PROMPT_FOR_PATIENT {
            get {
                return ResourceManager.GetString("PROMPT_FOR_PATIENT", resourceCulture);
            }
        }
        
        internal static string PROMPT_FOR_USERNAME {
            get {
                return ResourceManager.GetString("PROMPT_FOR_USERNAME", resourceCulture);
            }
        }
        
        internal static string REPLUG_SCANNER {
            get {
                return ResourceManager.GetString("REPLUG_SCANNER", resourceCulture);
            }
        }
        
        internal static string SCANNER_ERROR {
            get {
                return ResourceManager.GetString("SCANNER_ERROR", resourceCulture);
            }
        }
        
        internal static string SERVER_ERROR {
            get {
                return ResourceManager.GetString("SERVER_ERROR", resourceCulture);
            }
        }
        
        internal static string TXT_ACTIVATE_NOW {
            get {
                return ResourceManager.GetString("TXT_ACTIVATE_NOW", resourceCulture);
            }
        }
        
        internal static string TXT_PRIDALIO_NOT_ACTIVATED {
            get {
                return ResourceManager.GetString("TXT_PRIDALIO_NOT_ACTIVATED", resourceCulture);
            }
        }
        
        internal static string TXT_AUTO_SCANNING {
            get {
                return ResourceManager.GetString("TXT_AUTO_SCANNING", resourceCulture);
            }
        }
        
        internal static string TXT_DEACTIVATE_FAILURE {
            get {
                return ResourceManager.GetString("TXT_DEACTIVATE_FAILURE", resourceCulture);
            }
        }
        
        internal static string TXT_DEACTIVATE_LICENSE {
            get {
                return ResourceManager.GetString("TXT_DEACTIVATE_LICENSE", resourceCulture);
            }
        }
        
        internal static string TXT_DEACTIVATE_SUCCESSFUL {
            get {
                return ResourceManager.GetString("TXT_DEACTIVATE_SUCCESSFUL", resourceCulture);
            }
        }
        
        internal static string TXT_EULA_CONNECT {
            get {
                return ResourceManager.GetString("TXT_EULA_CONNECT", resourceCulture);
            }
        }
        
        internal static string TXT_EULA_NON_CONNECT {
            get {
                return ResourceManager.GetString("TXT_EULA_NON_CONNECT", resourceCulture);
            }
        }
        
        internal static string TXT_FILE_WRITTEN {
            get {
                return ResourceManager.GetString("TXT_FILE_WRITTEN", resourceCulture);
            }
        }
        
        internal static string TXT_GRACE_PERIOD_EXPIRED {
            get {
                return ResourceManager.GetString("TXT_GRACE_PERIOD_EXPIRED", resourceCulture);
            }
        }
        
        internal static string TXT_INVALID_CHARACTERS {
            get {
                return ResourceManager.GetString("TXT_INVALID_CHARACTERS", resourceCulture);
            }
        }
        
        internal static string TXT_NO_IMAGE_NAME {
            get {
                return ResourceManager.GetString("TXT_NO_IMAGE_NAME", resourceCulture);
            }
        }
        
        internal static string TXT_QS_CHANGED {
            get {
                return ResourceManager.GetString("TXT_QS_CHANGED", resourceCulture);
            }
        }
        
        internal static string TXT_REQUIRED_TEXT {
            get {
                return ResourceManager.GetString("TXT_REQUIRED_TEXT", resourceCulture);
            }
        }
        
        internal static string TXT_RUN_IN_GRACE {
            get {
                return ResourceManager.GetString("TXT_RUN_IN_GRACE", resourceCulture);
            }
        }
        
        internal static string TXT_SCANNER_NOT_CONNECTED {
            get {
                return ResourceManager.GetString("TXT_SCANNER_NOT_CONNECTED", resourceCulture);
            }
        }
        
        internal static string TXT_VALID_EMAIL {
            get {
                return ResourceManager.GetString("TXT_VALID_EMAIL", resourceCulture);
            }
        }
        
        internal static string TXT_VALID_FAX_NUMBER {
            get {
                return ResourceManager.GetString("TXT_VALID_FAX_NUMBER", resourceCulture);
            }
        }
        
        internal static string TXT_VALID_INDUSTRY {
            get {
                return ResourceManager.GetString("TXT_VALID_INDUSTRY", resourceCulture);
            }
        }
        
        internal static string TXT_VALID_MOBILE_NUMBER {
            get {
                return ResourceManager.GetString("TXT_VALID_MOBILE_NUMBER", resourceCulture);
            }
        }
        
        internal static string TXT_VALID_NAME {
            get {
                return ResourceManager.GetString("TXT_VALID_NAME", resourceCulture);
            }
        }
        
        internal static string TXT_VALID_PHONE_NUMBER {
            get {
                return ResourceManager.GetString("TXT_VALID_PHONE_NUMBER", resourceCulture);
            }
        }
        
        internal static string TXT_VALID_ZIP_CODE {
            get {
                return ResourceManager.GetString("TXT_VALID_ZIP_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_VALIDATE_LICENSE {
            get {
                return ResourceManager.GetString("TXT_VALIDATE_LICENSE", resourceCulture);
            }
        }
        
        internal static string USER_CONFIG_CORRUPT {
            get {
                return ResourceManager.GetString("USER_CONFIG_CORRUPT", resourceCulture);
            }
        }
    }
}
