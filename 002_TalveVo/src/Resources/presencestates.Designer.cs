namespace TalveVo.Resources {
    // The presence-state resource classes that CiscoJabberApp.Presence.cs (MapCiscoAvailabilityStatus) reads and no
    // first-commit file declares, in the form of their siblings (presencestates.he-IL.Designer.cs ...) with only the
    // member it calls, ResourceManager. Their keys are hidden strings like the siblings': each has an empty .resx.

    public class presencestates_en_US {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_en_US() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_en-US", typeof(presencestates_en_US).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_ca_ES {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_ca_ES() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_ca-ES", typeof(presencestates_ca_ES).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_cs_CZ {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_cs_CZ() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_cs-CZ", typeof(presencestates_cs_CZ).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_da_DK {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_da_DK() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_da-DK", typeof(presencestates_da_DK).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_de_DE {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_de_DE() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_de-DE", typeof(presencestates_de_DE).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_el_GR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_el_GR() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_el-GR", typeof(presencestates_el_GR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_es_ES {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_es_ES() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_es-ES", typeof(presencestates_es_ES).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_fi_FI {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_fi_FI() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_fi-FI", typeof(presencestates_fi_FI).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_fr_FR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_fr_FR() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_fr-FR", typeof(presencestates_fr_FR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_pt_BR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_pt_BR() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_pt-BR", typeof(presencestates_pt_BR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_pt_PT {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_pt_PT() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_pt-PT", typeof(presencestates_pt_PT).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_ro_RO {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_ro_RO() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_ro-RO", typeof(presencestates_ro_RO).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_ru_RU {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_ru_RU() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_ru-RU", typeof(presencestates_ru_RU).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_sk_SK {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_sk_SK() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_sk-SK", typeof(presencestates_sk_SK).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_sl_SI {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_sl_SI() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_sl-SI", typeof(presencestates_sl_SI).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_sr_CS {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_sr_CS() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_sr-CS", typeof(presencestates_sr_CS).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_sv_SE {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_sv_SE() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_sv-SE", typeof(presencestates_sv_SE).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_th_TH {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_th_TH() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_th-TH", typeof(presencestates_th_TH).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_tr_TR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_tr_TR() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_tr-TR", typeof(presencestates_tr_TR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_zh_CN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_zh_CN() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_zh-CN", typeof(presencestates_zh_CN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }

    public class presencestates_zh_TW {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal presencestates_zh_TW() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalveVo.Resources.presencestates_zh-TW", typeof(presencestates_zh_TW).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }
}
