/*
 * Exposes a web method that runs the "GetWidgetInfo" entry of a Brivoron execution engine and
 * returns a status name, a description and an image link. The engine is built from an .Opus file
 * in the application base directory and kept in a static field, so later calls reuse it. The
 * StatusImage file returned by the engine is written into the base directory. Its URL is then
 * composed from the request's scheme, host and port, the application path, and the file name.
 */
using System;
using System.Web;
using System.Web.Services;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Data;
using System.IO;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Web Service to be used by the OpusWidgets portal
    /// </summary>
    [WebService]
    public class OpusWidgetService : System.Web.Services.WebService
    {
        public struct GetWidgetInfoResult
        {
            public string statusName;
            public string statusDescription;
            public string urlToImage;
        }

        /// <summary>
        /// Static so that every service instance and request shares one engine once it has been
        /// created.
        /// </summary>
        static private BrivoronExecutionEngine engine;

        /// <summary>
        /// The method that is executed by the portal must be called GetWidgetInfo
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public GetWidgetInfoResult GetWidgetInfo()
        {
            BrivoronExecutionEngine engine = GetEngine();
            IData data = new OrchestrationData(false, true);
            // The engine starts with fresh empty data and must return StatusName and
            // StatusDescription as strings and StatusImage as a FileDataType, or the casts below
            // throw.
            IData retVal = engine.Start(data, "GetWidgetInfo");

            GetWidgetInfoResult getWidgetInfoResult = new GetWidgetInfoResult();
            getWidgetInfoResult.statusName = (string)retVal["StatusName"];
            getWidgetInfoResult.statusDescription = (string)retVal["StatusDescription"];
            FileDataType fdt = (FileDataType)retVal["StatusImage"];
            string filename = GetUrlFromFileData(fdt);
            string baseUrl = GetBaseUrl(Context.Request);

            getWidgetInfoResult.urlToImage = baseUrl + "/" + filename;
            
            return getWidgetInfoResult;
        }

        private string GetBaseUrl(HttpRequest request)
        {
            string absUrl = request.Url.ToString();
            absUrl = absUrl.Substring(0, absUrl.IndexOf(request.CurrentExecutionFilePath));
            return absUrl + request.ApplicationPath;
        }

        private string GetUrlFromFileData(FileDataType fd)
        {
            if (fd == null || fd.Contents == null)
                return null;

            // FileMode.Create overwrites any existing file of the same name, and exactly Length
            // bytes of Contents are written.
            FileStream fs = new FileStream( Path.Combine(AppDomain.CurrentDomain.BaseDirectory , fd.FileName), FileMode.Create);
            fs.Write(fd.Contents, 0, fd.Length);
            fs.Close();

            return fd.FileName;
        }

        /// <summary>
        /// Initialize the execution engine
        /// </summary>
        /// <returns></returns>
        public BrivoronExecutionEngine GetEngine()
        {
            if (engine == null)
            {
                lock (this)
                {
                    // The null test is repeated inside the lock so the engine is not replaced if
                    // another call created it after the first test.
                    if (engine == null)
                    {

                        string[] fileNames = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory);
                        string fileName = string.Empty;
                        foreach (string f in fileNames)
                        {
                            // The suffix test is case-sensitive, and when several files match, the
                            // last one in the listing is used.
                            if ( f.EndsWith(".Opus") )
                            {
                                fileName = f;
                            }
                        }

                        // If no .Opus file was found, fileName stays empty and Path.Combine yields
                        // the base directory itself as the engine's file.
                        engine = new BrivoronExecutionEngine(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory , fileName)));
                    }
                }
            }
            return engine;
        }

    }
}
