using System;

namespace PridaLio
{
    class PridaLioConstants
    {
#if DEBUG
        public static readonly String PRODUCTION_LICENSE_SERVICE_URL = "https://sandbox.cryptolicensing.com/api234g12333/web/service.asmx";
        public static readonly String AS_OBMELOR_BASIC_LICENSE_SERVICE_URL = "https://sandbox.cryptolicensing.com/asathena23gfdg3far/web/service.asmx";
#else
        public static readonly String PRODUCTION_LICENSE_SERVICE_URL = "https://app.cryptolicensing.com/api234g12333/web/service.asmx";
        public static readonly String AS_OBMELOR_BASIC_LICENSE_SERVICE_URL = "https://app.cryptolicensing.com/asathena23gfdg3far/web/service.asmx";
#endif
        public static readonly String DEVELOPMENT_LICENSE_SERVICE_URL = @"https://sandbox.cryptolicensing.com/sandbox3f332qrqwer234rw/web/service.asmx";

        public static readonly String PUBLIC_PRIDALIO_PRO = @"https://storage.googleapis.com/lanrevia_public_test/PridaLioInstaller.msi";

        public static readonly String DEPENDENCIES_PATH = @"Dependencies\";
        public static readonly String SERIAL_KEY_FILE_NAME = DEPENDENCIES_PATH + "serialnumber.dat";
        public static readonly String FLOATING_SERIAL_KEY_FILE_NAME = DEPENDENCIES_PATH + "activationfile.txt";

        public static readonly String VALIDATION_KEY = "PridaLioProM_04mJF1_fdsaf";
        public static readonly String DO_NOT_DELETE_TXT = DEPENDENCIES_PATH + "DO_NOT_DELETE.TXT";

        public static readonly String PRIDALIO_SDF = "PridaLioSDF";
        public static readonly String DOT_SDF = ".sdf";
        public static readonly String DOT_LOG = ".log";

        public static int GRACE_PERIOD = 7; // 7 Days
        public static string FIRST_RUN_DATE = "FIRST_RUN_DATE";

        public static string REGISTRY_PATH = @"Software\PridaLioRB2700";
        public static readonly String PRIDALIO_OBMELOR_USERS = "athenausers";
        public static int WM_SHOWFIRSTINSTANCE = 49923;
    }
}
