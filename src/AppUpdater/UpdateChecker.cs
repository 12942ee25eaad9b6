/*
 * Logs in to a remote service, fetches the product's file list and compares the first entry's name
 * with local values. If they differ, it asks the user, may download and extract an archive into
 * the application folder, finds the updater entry in the module's file list, starts a local
 * updater process with that entry's path and size, and closes the main window. PostForm carries
 * all HTTP posts and turns any failure into an empty string. Authenticate must run first because
 * it stores the SessionToken that FetchFileList sends. Both FetchFileList calls share the static
 * remoteFiles field, and CheckForUpdate reports its outcome as 0, 1 or 2.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;
using Fenmeria.GDPro.Remote;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace AppUpdater
{
    /// <summary>
    /// State lives mostly in static fields, so every instance and the static methods share one
    /// login token and one last file list.
    /// </summary>
    internal class UpdateChecker
    {
        // Fields
        public static string AppDirectory;

        /// <summary>
        /// Set by Authenticate to the envelope of the login reply; its msg is shown when code is
        /// not 1.
        /// </summary>
        public JsonObject LastResponse;
        /// <summary>
        /// Written by Authenticate after a successful login and read by FetchFileList; it stays
        /// null until then, so FetchFileList called earlier throws on SessionToken.token.
        /// </summary>
        public static datatoken SessionToken;

        public JsonObject PendingResponse;
        public  static JsonObject CachedResponse;
        public static RemoteUser CurrentUser;
        public static string ProductName;
        public static string ModuleName;
        /// <summary>
        /// Filled through ref by FetchFileList; CheckForUpdate first stores the product list here,
        /// then overwrites it with the module list.
        /// </summary>
        private static RemoteFileClass remoteFiles;

        static UpdateChecker()
        {
            // Other paths are formed by appending a literal straight onto this folder, with no
            // Path.Combine.
            AppDirectory = Application.StartupPath;
            ProductName = ("Kd8vTq2WnE");
            ModuleName = ("Hs4LzP9rYc");
        }

        // Methods
        public static string PostForm(string url,Dictionary<string, string> fields)
        {
            // Any exception while creating the request, opening the request stream or getting the
            // response returns an empty string, which every caller here treats as failure;
            // GetResponse also throws WebException for error HTTP statuses, so those return empty
            // too.
            HttpWebRequest request;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
            }
            catch
            {
                return "";
            }
            // A new CookieContainer per call means no cookies carry over between requests; the
            // session travels in the token field instead.
            CookieContainer cookies=new CookieContainer();
            request.CookieContainer = cookies;
            request.AllowAutoRedirect = true;
            // This limit is measured in kilobytes, so headers of up to 1024 KB are accepted.
            request.MaximumResponseHeadersLength = 1024;
            request.Method =("YJVvlCgB9h");
            request.AllowAutoRedirect = true;
            request.MaximumResponseHeadersLength = 1024;
            request.ContentType = ("wXTFnXGyM0");
            StringBuilder builder = new StringBuilder();
            int i = 0;
            // Joins the pairs as key=value with '&' between them, in dictionary enumeration order;
            // for {a:"1", b:"2"} the body becomes "a=1&b=2".
            foreach (string key in fields.Keys)
            {
                if (i > 0)
                {
                    builder.AppendFormat("&{0}={1}", key, fields[key]);
                }
                else
                {
                    builder.AppendFormat("{0}={1}", key, fields[key]);
                }
                i++;
            }
            string s = builder.ToString();
           
            byte[] postBytes = Encoding.UTF8.GetBytes(s);//POST请求中的对象  
            Stream requestStream = null;
            try
            {
                requestStream = request.GetRequestStream();
            }
            catch (WebException)
            {
                return "";
            }
            catch
            {
                return "";
            }
             //得到请求流  
            requestStream.Write(postBytes, 0, postBytes.Length);
            requestStream.Close();//关闭请求流  
            HttpWebResponse response;
           
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException)
            {
                return "";
            }
            catch
            {
                return "";
            }
           
            // The reply is read whole as UTF-8, whatever charset the server declares.
            StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            string responseText=sr.ReadToEnd();//获取请求返回的字符串  
            sr.Close();
            response.Close();
            return responseText;
        }
        /// <summary>
        /// Logs in with the fixed account fields and on success returns whatever CheckForUpdate
        /// returns; an empty reply or a code other than 1 shows a message box and returns 0.
        /// </summary>
        public int Authenticate()
        {
            string url = ("YDdkQcWvQmZrGVeCuwuj");
            Dictionary<string, string> data = new Dictionary<string, string>();
            string account = ("IpcnJB4AvO");
            string password = ("JhgTBGAdrx");
            data.Add(("TR3EJdIahY"), account);
            data.Add(("2QnMkzJ3po"), password);
            string jsonstr = PostForm(url,data);
            if (jsonstr == "")
            {
                MessageBox.Show(("5xigt53eKr"));
                return 0;
            }
            JsonSerializer serializer = new JsonSerializer();
            StringReader reader = new StringReader(jsonstr);
            
             // Only the envelope is typed here; data stays untyped, so it is turned back into JSON
             // text and deserialized a second time into datatoken.
             LastResponse = (JsonObject)serializer.Deserialize(new JsonTextReader(reader), typeof(JsonObject));
            if (LastResponse.code == 1)
            {
                reader = new StringReader(LastResponse.data.ToString());
                
                SessionToken = (datatoken)serializer.Deserialize(new JsonTextReader(reader), typeof(datatoken));
                // The token must be stored before this call, because FetchFileList inside
                // CheckForUpdate sends it.
                return CheckForUpdate();
            }
            else
            {
                MessageBox.Show(("5wjtpgAgsF") + LastResponse.msg);
                return 0;
            }
           
        }
        /// <summary>
        /// Returns 0 when no usable file list arrives, when the user cancels, or after the updater
        /// is started; 1 when the first entry matches ProductName and IniValue; 2 when the name
        /// does not split into four parts, download or extraction fails, or no updater entry is
        /// found.
        /// </summary>
        public static int CheckForUpdate()
        {
            // The archive is saved at this path inside AppDirectory and deleted after extraction,
            // whether or not that worked.
            string filename = AppDirectory + ("me9cH9hgIt");
            // The boolean result is ignored; a failed fetch leaves remoteFiles unchanged, so the
            // guard below sees null only if nothing was fetched before.
            FetchFileList(ProductName, ref remoteFiles);
            if (remoteFiles == null || remoteFiles.FileInfoClassList.Length == 0 || remoteFiles.FileInfoClassList[0] == null || remoteFiles.FileInfoClassList[0].name == null) return 0;
            // Only the first product entry is read. Its name must split into exactly four parts:
            // part 0 is compared with ProductName, part 1 with IniValue(), part 2 becomes the
            // dialog text and part 3 is parsed as an integer.
            string[] l = Regex.Split(remoteFiles.FileInfoClassList[0].name, ("RQuQAxAcyT"), RegexOptions.IgnoreCase);
            if (l.Length == 4)
            {
                // Both parts must match for result 1; a name whose part 0 names another product
                // still reaches the prompt.
                if (l[1] == AboutDialog.AboutForm.IniValue() && l[0] == ProductName )
                { return 1; }
                
               DialogResult answer= MessageBox.Show(l[2],("9PwI5UjFPB"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (answer == DialogResult.OK)
                {
                    bool succeeded = true;
                   
                    // int.Parse throws FormatException if part 3 is not an integer; with 0 or
                    // less, for example a name ending in the part "0", no archive is fetched and
                    // control goes straight to the module list.
                    if (int.Parse(l[3]) > 0)
                    {
                        succeeded = DownloadFile(remoteFiles.FileInfoClassList[0].path, filename);


                        // A failed download is not extracted, and a failed download or extract
                        // ends here, so the updater is not started and the window stays open.
                        succeeded = succeeded && Archiving.ZipFileHelper.ExtractArchive(filename, AppDirectory + ("fVEAMCndDk"));
                        // Deleting before the success check means neither a partial nor an
                        // extracted archive is left in the folder.
                        File.Delete(filename);
                        if (!succeeded) return 2;
                    }

                    // If this fetch fails, remoteFiles still holds the product list, and the
                    // search below then looks through those entries instead.
                    FetchFileList(ModuleName, ref remoteFiles);
                    if (remoteFiles == null || remoteFiles.FileInfoClassList.Length == 0 || remoteFiles.FileInfoClassList[0] == null || remoteFiles.FileInfoClassList[0].name == null) return 2;
                    RemoteFileInfoClass updaterFile=null;
                    for (int i = 0; i < remoteFiles.FileInfoClassList.Length; i++)
                    {
                         l = Regex.Split(remoteFiles.FileInfoClassList[i].name, ("RQuQAxAcyT"), RegexOptions.IgnoreCase);
                         // The first entry with ModuleName as part 0 and the expected part 1 is
                         // taken; unlike the product check, any name with more than one part is
                         // accepted.
                         if (l.Length > 1 && l[1] == ("gtN3HgyiLh") && l[0] == ModuleName )
                        {
                            updaterFile = remoteFiles.FileInfoClassList[i];
                           
                            break;
                        }

                        
                    }
                    if(updaterFile==null) return 2;
                    // The updater gets one argument string: the entry's path, a separator literal,
                    // then size exactly as the server sent it.
                    string arguments = updaterFile.path + ("hXSDnHBY9z") + updaterFile.size;
                    // The updater executable must sit in AppDirectory; the main form closes right
                    // after it starts, and control then falls through to return 0.
                    Process.Start(AppDirectory + ("z7hg41iRx7"), arguments);
                    Fenmeria.GDPro.GDAppMain.MainFrmForChildAccess.Close();
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 2;
            }
                
            

            return 0;
        }
        /// <summary>
        /// Posts the session token with a list name and replaces result with one
        /// RemoteFileInfoClass per element of the reply's data array, so an empty array gives a
        /// list of length 0. It returns false only on an empty reply, leaving result untouched;
        /// data that is not a JSON array makes the JArray cast throw.
        /// </summary>
        public static bool FetchFileList(string name,ref RemoteFileClass result)
        {
            string url = ("UvUvNZRN3z");
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add(("rQb3LGW45j"), SessionToken.token);
            data.Add(("mP7QLTGxPl"), name);

            string jsonstr = PostForm(url, data);
            
            if (jsonstr == "")
            {
                return false;
            }
            
            JsonSerializer serializer = new JsonSerializer();
            StringReader reader = new StringReader(jsonstr);
            JsonObject obj = null;

            obj = (JsonObject)serializer.Deserialize(new JsonTextReader(reader), typeof(JsonObject));
            // data holds a JSON array; its text is parsed again as a JArray so that each element
            // can be typed on its own.
            JArray ja = (JArray)JsonConvert.DeserializeObject(obj.data.ToString());
            result = new RemoteFileClass();
            result.FileInfoClassList=new RemoteFileInfoClass[ja.Count];
            for (int i = 0; i < ja.Count; i++)
            {
               
                reader = new StringReader(ja[i].ToString());
               
                result.FileInfoClassList[i] = (RemoteFileInfoClass)serializer.Deserialize(new JsonTextReader(reader), typeof(RemoteFileInfoClass));


            }
            
            return true;
        }
        /// <summary>
        /// Streams the body at sourceUrl into targetPath in 1 KB chunks and returns true at end of
        /// stream. FileMode.Create replaces any existing file there, and a read failure returns
        /// false while the partial file stays for the caller to delete.
        /// </summary>
        public static bool DownloadFile(string sourceUrl,string targetPath)
        {
            // 设置参数

            string url= sourceUrl;
            string newFileName = targetPath;


            // 创建http请求
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            // 发送请求，获取响应
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException)
            {
                return false;
            }
          
            // 获取响应包含的数据流
            Stream st = response.GetResponseStream();

            // 将数据流保存为文件
            Stream so = new FileStream(newFileName, FileMode.Create);
            byte[] by = new byte[1024];
            // A read that fails partway ends the download as failed; both streams are closed
            // either way.
            try
            {
                int osize = st.Read(by, 0, (int)by.Length);
                while (osize > 0)
                {
                    so.Write(by, 0, osize);
                    osize = st.Read(by, 0, (int)by.Length);
                }
            }
            catch (IOException)
            {
                return false;
            }
            catch (WebException)
            {
                return false;
            }
            finally
            {
                // 关闭流
                so.Close();
                st.Close();
            }

            return true;

        }
    }
}
