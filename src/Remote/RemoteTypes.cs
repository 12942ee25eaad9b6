/*
 * Plain data types that Json.NET fills from the remote service's replies, each public property
 * backed by a private field, with no logic in any accessor. UpdateChecker reads a reply first as a
 * JsonObject envelope. It then turns the envelope's data member back into JSON text and
 * deserializes it into datatoken or into RemoteFileInfoClass items, which it gathers into a
 * RemoteFileClass itself. RemoteUser and sninfo follow the same pattern for user and device
 * records.
 */
namespace Fenmeria.GDPro.Remote
{
    /// <summary>
    /// Envelope of the replies that UpdateChecker reads; by default Json.NET matches JSON keys to
    /// these property names without regard to case.
    /// </summary>
    public class JsonObject
    {
        private int codeValue;
        private string msgValue;
        private string timeValue;
        /// <summary>
        /// Kept as object, so Json.NET stores a nested JSON object or array here as a JObject or
        /// JArray; its ToString gives back JSON text that UpdateChecker parses again, while a plain
        /// string or number stays a .NET primitive.
        /// </summary>
        public object data;
        private string outputValue;

        /// <summary>
        /// For the login reply, UpdateChecker treats 1 as success; any other value makes it show
        /// msg.
        /// </summary>
        public int code
        {
            get
            {
                return this.codeValue;
            }

            set
            {
                this.codeValue = value;
            }
        }

        public string msg
        {
            get
            {
                return this.msgValue;
            }

            set
            {
                this.msgValue = value;
            }
        }

        public string time
        {
            get
            {
                return this.timeValue;
            }

            set
            {
                this.timeValue = value;
            }
        }

        public string Output
        {
            get
            {
                return this.outputValue;
            }

            set
            {
                this.outputValue = value;
            }
        }
    }

    /// <summary>
    /// Login payload; UpdateChecker uses only token, which it sends with each file-list request.
    /// </summary>
    public class datatoken
    {
        private string tokenValue;
        private string mobileValue;

        public string token
        {
            get
            {
                return this.tokenValue;
            }

            set
            {
                this.tokenValue = value;
            }
        }

        public string mobile
        {
            get
            {
                return this.mobileValue;
            }

            set
            {
                this.mobileValue = value;
            }
        }
    }

    /// <summary>
    /// Holds credentials, token and devices for a user; snList keeps a raw JSON array while sninfo
    /// holds typed entries, and nothing here keeps the two in step.
    /// </summary>
    public class RemoteUser
    {
        private string nameValue;
        private string passwordValue;
        private string tokenValue;
        private string mobileValue;
        private Newtonsoft.Json.Linq.JArray snListValue;
        private Fenmeria.GDPro.Remote.sninfo[] sninfoValue;

        public string Name
        {
            get
            {
                return this.nameValue;
            }

            set
            {
                this.nameValue = value;
            }
        }

        public string Password
        {
            get
            {
                return this.passwordValue;
            }

            set
            {
                this.passwordValue = value;
            }
        }

        public string Token
        {
            get
            {
                return this.tokenValue;
            }

            set
            {
                this.tokenValue = value;
            }
        }

        public string Mobile
        {
            get
            {
                return this.mobileValue;
            }

            set
            {
                this.mobileValue = value;
            }
        }

        public Newtonsoft.Json.Linq.JArray snList
        {
            get
            {
                return this.snListValue;
            }

            set
            {
                this.snListValue = value;
            }
        }

        public Fenmeria.GDPro.Remote.sninfo[] sninfo
        {
            get
            {
                return this.sninfoValue;
            }

            set
            {
                this.sninfoValue = value;
            }
        }
    }

    /// <summary>
    /// One device record; rule stays a raw JArray, and the other fields are strings taken without
    /// parsing or validation.
    /// </summary>
    public class sninfo
    {
        private string snValue;
        private Newtonsoft.Json.Linq.JArray ruleValue;
        private string networkValue;
        private string nicknameValue;
        private string statusValue;

        public string sn
        {
            get
            {
                return this.snValue;
            }

            set
            {
                this.snValue = value;
            }
        }

        public Newtonsoft.Json.Linq.JArray rule
        {
            get
            {
                return this.ruleValue;
            }

            set
            {
                this.ruleValue = value;
            }
        }

        public string network
        {
            get
            {
                return this.networkValue;
            }

            set
            {
                this.networkValue = value;
            }
        }

        public string nickname
        {
            get
            {
                return this.nicknameValue;
            }

            set
            {
                this.nicknameValue = value;
            }
        }

        public string status
        {
            get
            {
                return this.statusValue;
            }

            set
            {
                this.statusValue = value;
            }
        }
    }

    /// <summary>
    /// Built by FetchFileList rather than deserialized: it creates the object and sets
    /// FileInfoClassList to an array sized to the reply, leaving FileSoet null.
    /// </summary>
    public class RemoteFileClass
    {
        private string fileSoetValue;
        private Fenmeria.GDPro.Remote.RemoteFileInfoClass[] fileInfoClassListValue;

        public string FileSoet
        {
            get
            {
                return this.fileSoetValue;
            }

            set
            {
                this.fileSoetValue = value;
            }
        }

        public Fenmeria.GDPro.Remote.RemoteFileInfoClass[] FileInfoClassList
        {
            get
            {
                return this.fileInfoClassListValue;
            }

            set
            {
                this.fileInfoClassListValue = value;
            }
        }
    }

    /// <summary>
    /// One remote file entry; every field, size included, is a string kept as the server sent it.
    /// </summary>
    public class RemoteFileInfoClass
    {
        private string idValue;
        private string nameValue;
        private string typeValue;
        private string sizeValue;
        private string pathValue;

        public string id
        {
            get
            {
                return this.idValue;
            }

            set
            {
                this.idValue = value;
            }
        }

        /// <summary>
        /// CheckForUpdate splits this with a regex; part 0 is matched against the product or module
        /// name, and for the product entry the later parts give a compared value, the dialog text
        /// and an integer that decides whether to download.
        /// </summary>
        public string name
        {
            get
            {
                return this.nameValue;
            }

            set
            {
                this.nameValue = value;
            }
        }

        public string type
        {
            get
            {
                return this.typeValue;
            }

            set
            {
                this.typeValue = value;
            }
        }

        /// <summary>
        /// Passed unchanged into the updater's argument string and never parsed as a number here.
        /// </summary>
        public string size
        {
            get
            {
                return this.sizeValue;
            }

            set
            {
                this.sizeValue = value;
            }
        }

        /// <summary>
        /// Used as the download URL for the product archive, and passed to the updater for the
        /// module entry.
        /// </summary>
        public string path
        {
            get
            {
                return this.pathValue;
            }

            set
            {
                this.pathValue = value;
            }
        }
    }
}
