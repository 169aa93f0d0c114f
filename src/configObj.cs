/*
 * Holds a set of server settings as public fields, all set at once by a constructor that copies
 * each of its arguments into the matching field, so an instance can be built, passed around and
 * serialized as one value.
 */
using System;

using System.Collections;




namespace GCA2DST {
    /// <summary>
    /// The Serializable attribute lets binary serialization write every field, including both
    /// ArrayLists, so the elements put in those lists must be serializable too.
    /// </summary>
    [Serializable]

    public class configObj {

        public bool cbKickDup, cbReport, cbEqualMod, ranking, useMods;

        public int vmp, motdi, difficulty;
        public double thresh;

        public string hostname = "";

        public string sessionpassword = "";

        public string adminpassword = "";

        public string exename = "";

        public ArrayList motd = new ArrayList();

        public ArrayList filesChecked = new ArrayList();

        /// <summary>
        /// These field defaults are overwritten whenever this constructor runs, because it assigns
        /// every field.
        /// </summary>
        public int port = 2302;

        public bool dplay, beta;

        /// <summary>
        /// Network limits are kept as strings, so no parsing or range check happens here; for
        /// example, maxbw "100000000" is stored as given.
        /// </summary>
        public string minbandwidth = "131072";

        public string maxbandwidth = "100000000";

        public string maxmsgsend = "128";

        public string maxsizeguaranteed = "512";

        public string maxsizenonguaranteed = "256";

        public string minerrortosend = "0.01";

        public string maxcustomfilesize = "1000000";

        public string mods = "";

        public configObj(

            string hostname1,

            string sessionpassword1,

            string adminpassword1,

            ArrayList motd1,

            ArrayList filesChecked1,

            bool cbKickDup1,

            bool cbReport1,

            bool cbEqualMod1,

            int vmp1,

            double thresh1,

            int motdi1,

            string exename1,

            int difficulty1,

            bool dplay1,

            int port1,

            bool beta1,

            string minbw,

            string maxbw,

            string maxmsg,

            string maxsg,

            string maxsng,

            string minerr,

            string maxcustfile,

            bool ranking1,

            string mods1,

            bool usemods1) {

            hostname = hostname1;

            sessionpassword = sessionpassword1;

            adminpassword = adminpassword1;

            // Stores the caller's list object itself, not a copy, so later changes to that list
            // show here; a null argument leaves the field null.
            motd = motd1;

            filesChecked = filesChecked1;

            cbKickDup = cbKickDup1;

            cbReport = cbReport1;

            cbEqualMod = cbEqualMod1;

            vmp = vmp1;

            thresh = thresh1;

            motdi = motdi1;

            exename = exename1;

            difficulty = difficulty1;

            dplay = dplay1;

            port = port1;

            beta = beta1;

            minbandwidth = minbw;

            maxbandwidth = maxbw;

            maxmsgsend = maxmsg;

            maxsizeguaranteed = maxsg;

            maxsizenonguaranteed = maxsng;

            minerrortosend = minerr;

            maxcustomfilesize = maxcustfile;

            ranking = ranking1;

            mods = mods1;

            useMods = usemods1;

        }

    }

}
