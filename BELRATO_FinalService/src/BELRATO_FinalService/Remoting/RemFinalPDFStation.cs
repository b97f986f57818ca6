/*
 * Takes final PDF requests over .NET remoting and converts them on background threads, with a cap
 * on how many run at once. Notify loads the FINAL_PDF row and queues it, and each enqueue starts a
 * dequeue loop. That loop starts a MarkupToPDF thread for the item, parks it in WaitItems while
 * another item of the same document runs, or requeues it when every slot is busy. On EndFinal the
 * result is uploaded through the dynamically loaded UploadFinal type or copied to storage. Either
 * converter event frees the slot and requeues one waiter of that document, and the WorkingItems
 * lock also guards WaitItems.
 */
using IFinalPDF;
using BELRATO_FinalService.Common;
using BELRATO_FinalService_Console.Properties;
using DalroVan.Common;
using DalroVan.DataModel;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using System.Threading.Tasks;

namespace BELRATO_FinalService.Remoting
{
    public class RemFinalPDFStation : InterfaceFinalPDF, IDisposable
    {
        #region [UploadFinal dll동적 로딩처리]
        /// <summary>
        /// Holds the UploadFinal.UploadFinal type from UploadFinal.dll, or null when the file or
        /// type is absent; null sends finished PDFs to the storage branch of EndFinal instead of
        /// the upload.
        /// </summary>
        private Type _UploadFinalType { get; set; }
        #endregion

        #region [property]
        private TcpChannel _Channel = null;
        private ServiceEventLog _Log = null;

        private Thread _FinalPDFThread;

        private string _NoticeMessageBase = null;
        private string _NoticeTitleBase = null;

        private string _MyIP = null;
        private int _TypeName = 1;
        #endregion

        private readonly Settings _SettingPlace = null;

        /// <summary>
        /// Upper bound on items in WorkingItems at once; it comes from settings (default 15) unless
        /// the int constructor overrides it.
        /// </summary>
        private int _MultipleFinalCount = Settings.Default.MultipleFinalCount;

        /// <summary>
        ///  응답 대기 큐
        /// </summary>
        private ConcurrentQueue<FINAL_PDF> WorkingQueue = null;

        /// <summary>
        /// Holds items kept back because another item with the same DOCUMENT_ID is in WorkingItems;
        /// it is only touched under the WorkingItems lock.
        /// </summary>
        private List<FINAL_PDF> WaitItems = null;
        /// <summary>
        ///  진행중인 항목
        /// </summary>
        private List<FINAL_PDF> WorkingItems = null;

        /// <summary>
        /// Builds its own console logger, loads the upload type if UploadFinal.dll sits in the base
        /// directory, then runs Init, which registers the remoting channel.
        /// </summary>
        public RemFinalPDFStation()
        {
            _Log = new ServiceEventLog();
            string dllPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UploadFinal.dll");

            // DLL로딩처리.
            if (File.Exists(dllPath))
            {
                Assembly dll = Assembly.LoadFrom(dllPath);
                _UploadFinalType = dll.GetType("UploadFinal.UploadFinal");
            }

            Init();
        }

        /// <summary>
        /// Works like the default constructor but overrides the cap; with a value of 0 or less no
        /// item ever starts, and each dequeued item is requeued.
        /// </summary>
        public RemFinalPDFStation(int MultipleFinalCount)
        {
            _Log = new ServiceEventLog();
            _MultipleFinalCount = MultipleFinalCount;
            string dllPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UploadFinal.dll");

            // DLL로딩처리.
            if (File.Exists(dllPath))
            {
                Assembly dll = Assembly.LoadFrom(dllPath);
                _UploadFinalType = dll.GetType("UploadFinal.UploadFinal");
            }

            Init();
        }

        public RemFinalPDFStation(ServiceEventLog eventLog)
        {
            _Log = eventLog;
            string dllPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UploadFinal.dll");
            if (File.Exists(dllPath))
                _UploadFinalType = Assembly.LoadFrom(dllPath).GetType("UploadFinal.UploadFinal");
            Init();
        }

        /// <summary>
        /// Registers the TCP channel and the singleton remoting object, then creates the queue and
        /// lists. An exception skips the rest of the try block, so a port already in use, for
        /// example, leaves WorkingQueue and both lists null. Cache.Attach(this) still runs
        /// afterwards.
        /// </summary>
        public void Init()
        {
            try
            {
                using (BELRATOEntities context = new BELRATOEntities(ConnectStringBuilder.BELRATOConnectionString().ToString()))
                {
                    _TypeName = 1;
                }

                _Log.Write("ConnectString :", ConnectStringBuilder.BELRATOConnectionString().ToString());

                _Channel = new TcpChannel(Settings.Default.RemotingPort);
                _Log.Write("Port", Settings.Default.RemotingPort.ToString());

                ChannelServices.RegisterChannel(_Channel, false);
                // Clients reach the object at the URI remFinalPDF, and Singleton mode serves all
                // calls from one RemFinalPDFObject instance.
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemFinalPDFObject), "remFinalPDF", WellKnownObjectMode.Singleton);

                WorkingQueue = new ConcurrentQueue<FINAL_PDF>();
                WorkingItems = new List<FINAL_PDF>();
                WaitItems = new List<FINAL_PDF>();

                if(WorkingQueue != null)
                    _Log.Write("WorkingQueue : ", WorkingQueue.GetType().Name);
                else
                    _Log.Write("WorkingQueue : ", "null");
            }
            catch (Exception e)
            {
                if (_Log != null)
                {
                    _Log.Write("FinalService", "Init error:" + e.ToString());
                }
            }

            Cache.Attach(this);
        }

        /// <summary>
        /// Writes the status to the FINAL_PDF row with this ID, stamping START_DATETIME for
        /// PROCESSING and END_DATETIME for COMPLETED; an unknown ID changes nothing.
        /// </summary>
        private void SetFinalState(string finalID, IFinalPDF.FinalStatus status)
        {
            _Log.Write("finalID : ", finalID);
            using (BELRATOEntities context = new BELRATOEntities(ConnectStringBuilder.BELRATOConnectionString().ToString()))
            {
                var FinalList = context.FINAL_PDF.Where(final => final.ID == finalID);
                if (FinalList.Count() > 0)
                {
                    if (status == IFinalPDF.FinalStatus.PROCESSING)
                    {
                        // Each First() runs a new query, but the context hands back the same
                        // tracked entity, so all changes here land on one row and one SaveChanges
                        // stores them.
                        FinalList.First().START_DATETIME = DateTime.Now;
                    }

                    if (status == IFinalPDF.FinalStatus.COMPLETED)
                    {
                        FinalList.First().END_DATETIME = DateTime.Now;
                    }

                    FinalList.First().STATUS = (int)status;

                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Only unregisters the TCP channel so the port is released; queued and running items are
        /// left as they are.
        /// </summary>
        public void Dispose()
        {
            if (_Channel != null)
            {
                System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(_Channel);
            }
        }

        /// <summary>
        /// Adds the item to WorkingQueue, waits for the enqueue task and its 100 ms pause, then
        /// starts a fresh dequeue thread. Every call starts another loop, and the loops can share
        /// the queue because TryDequeue hands each item to only one of them.
        /// </summary>
        private void FinalPDFEnqueue(FINAL_PDF pdf)
        {
            _Log.Write("FinalPDFEnqueue : ", pdf.MARKUPINFO_ID);

            Task task = Task.Factory.StartNew(() =>
            {
                WorkingQueue.Enqueue(pdf);

                Thread.Sleep(100);
            });
            task.Wait();

            FinalPDFDequeueThreadStart();
        }

        /// <summary>
        /// 같은 문서로 대기중인 항목을 다시 큐에 넣음
        /// </summary>
        private void FinalPDFEnqueueWaitItem(FINAL_PDF endedItem)
        {
            // This runs after an item leaves WorkingItems and takes the first waiting item of the
            // same document, so at most one waiter is released per finished item and the rest wait
            // for later ones.
            FINAL_PDF waitItem;
            lock (WorkingItems) waitItem = WaitItems.Where(t => t.DOCUMENT_ID == endedItem.DOCUMENT_ID).FirstOrDefault();
            if(waitItem != null)
            {
                FinalPDFEnqueue(waitItem);
                lock (WorkingItems) WaitItems.Remove(waitItem);
            }
        }

        /// <summary>
        /// Starts an STA thread for the dequeue loop, but that thread only launches a pool task and
        /// returns, so the loop itself runs on the thread pool; the field keeps only the latest
        /// thread.
        /// </summary>
        private void FinalPDFDequeueThreadStart()
        {
            _FinalPDFThread = new Thread(FinalPDFDequeueandProcessing);
            _FinalPDFThread.SetApartmentState(ApartmentState.STA);
            _FinalPDFThread.Start();
        }

        /// <summary>
        /// 큐에 있는 항목으로 파이널 PDF 만들기
        /// </summary>
        private void FinalPDFDequeueandProcessing()
        {

            // Drains WorkingQueue until it is empty, sleeping 100 ms per pass. When the cap is
            // reached the item goes back to the tail, so the loop keeps cycling until a running
            // item ends and frees a slot.
            Task task = Task.Factory.StartNew(() =>
            {
                _Log.Write("FinalService", "StartNew()");

                FINAL_PDF _item = new FINAL_PDF();
                try
                {
                    // WorkingQueue is null only if Init failed before creating it; a new empty
                    // queue makes the loop end at once.
                    if (WorkingQueue == null)
                    {
                        WorkingQueue = new ConcurrentQueue<FINAL_PDF>();
                    }

                    _Log.Write("WorkingQueue", WorkingQueue.Count.ToString());

                    while (WorkingQueue.Count > 0)
                    {
                        if (WorkingQueue.TryDequeue(out _item))
                        {
                            _Log.Write("TryDequeue _item", _item.ID);

                            // The lock covers only the following if statement, so the cap check
                            // and the adds to WaitItems and WorkingItems happen as one step across
                            // concurrent loops.
                            lock (WorkingItems)
                            if (WorkingItems.Count() < _MultipleFinalCount)
                            {
                                if (_item.STATUS == 0)
                                {
                                    _item.STATUS = 1;

                                    using (BELRATOEntities context = new BELRATOEntities(ConnectStringBuilder.BELRATOConnectionString().ToString()))
                                    {
                                        var data = context.FINAL_PDF.Where(final => final.ID == _item.ID).FirstOrDefault();
                                        data.STATUS = 1;

                                        context.SaveChanges();
                                    }
                                }

                                // Items of one document never convert in parallel: while one is
                                // running, later items with the same DOCUMENT_ID are parked in
                                // WaitItems.
                                var sameDocumentItem = WorkingItems.Where(item => item.DOCUMENT_ID == _item.DOCUMENT_ID);

                                if(sameDocumentItem.Count() > 0)
                                {
                                    WaitItems.Add(_item);
                                }
                                else
                                {
                                    MarkupToPDF.MarkupToPDF _markuptoPDF = new MarkupToPDF.MarkupToPDF();
                                    _markuptoPDF.FinalMakeError += _markuptoPDF_FinalMakeError;
                                    _markuptoPDF.EndFinal += _markuptoPDF_EndFinal;

                                    // 파이널 PDF를 만드는 스레드를 생성
                                    Thread _finalThread = new Thread(_markuptoPDF.MakeFinalPDF) { Name = _item.ID.ToString() };
                                    // The row is marked PROCESSING, and the item joins
                                    // WorkingItems, before the converter thread starts, so the end
                                    // or error event can find it.
                                    SetFinalState(_item.ID, IFinalPDF.FinalStatus.PROCESSING);
                                    // The apartment state has to be set before Start, because
                                    // setting it on a started thread throws.
                                    _finalThread.SetApartmentState(ApartmentState.STA);

                                    // 진행중인 항목 리스트에 해당 항목 추가
                                    WorkingItems.Add(_item);

                                    // 파이널 PDF를 만드는 스레드 시작
                                    _finalThread.Start(_item);
                                }
                            }
                            else
                            {
                                // 모든 스레드가 진행중이면 다시 큐에 넣어 다음 차례를 기다림
                                WorkingQueue.Enqueue(_item);
                            }
                        }

                        Thread.Sleep(100);
                    }
                }
                catch (Exception e)
                {
                    // Any exception ends this loop; items still in the queue wait for the next
                    // enqueue to start another loop.
                    _Log.Write("FinalService", "FinalPDFDequeueandProcessing error:" + e.ToString());
                }
            });
        }



        #region [Remoting Interface 구현부분]

        /// <summary>
        /// 원격 파인널서비스에 요청파인널항목 전달
        /// </summary>
        /// <param name="ProjectNo"></param>
        /// <param name="FinalID"></param>
        /// <returns></returns>
        public IFinalPDF.FinalPDFResult Notify(string ProjectNo, string FinalID)
        {
            // Loads the row by ID and queues it; an unknown ID queues nothing, and the caller gets
            // an empty FinalPDFResult in both cases.
            FINAL_PDF _finalPDF;
            using (BELRATOEntities context = new BELRATOEntities(ConnectStringBuilder.BELRATOConnectionString().ToString()))
            {
                _finalPDF = context.FINAL_PDF.Where(final => final.ID == FinalID).FirstOrDefault();
                if (_finalPDF != null)
                    FinalPDFEnqueue(_finalPDF);
            }

            return new IFinalPDF.FinalPDFResult();
        }
        #endregion

        #region [File MarkuptoPDF Event 영역]

        /// <summary>
        /// Runs when a converter finishes. It finds the converter's item in WorkingItems and marks
        /// it UPLOAD, then either uploads through UploadFinal or copies to storage and records the
        /// result URL. Finally it unhooks and disposes the converter and releases one waiting item
        /// of the same document. If the item is not in WorkingItems, nothing is done.
        /// </summary>
        private void _markuptoPDF_EndFinal(object sender, MarkupToPDF.EndFinalEventArgs e)
        {
            // 파일을 만든 항목 찾기
            List<FINAL_PDF> _items;
            lock (WorkingItems) _items = WorkingItems.Where(t => t == (sender as MarkupToPDF.MarkupToPDF).FinalItem).ToList();

            if (_items.Count() > 0)
            {
                FINAL_PDF _item = _items.First();

                SetFinalState(_item.ID, IFinalPDF.FinalStatus.UPLOAD);

                try
                {
                    string UpLoadServiceUrl = CommonLib.Common.GetConfigString("UpLoadServiceUrl", "URL", "");
                    string FinalPDFRootUrl = CommonLib.Common.GetConfigString("FinalPDFRootUrl", "URL", "");

                    string fileName = Path.GetFileName(e.FinalPDFPath);

                    string filePath = string.IsNullOrEmpty(FinalPDFRootUrl) ? fileName : FinalPDFRootUrl + fileName;

                    // The upload branch needs both an upload URL and the loaded type; otherwise
                    // the PDF goes to storage. An empty FinalPDFRootUrl leaves just the file name
                    // as the upload path.
                    if (!string.IsNullOrEmpty(UpLoadServiceUrl) && _UploadFinalType != null)
                    {
                        // The method is looked up by its four-parameter signature (string, string,
                        // FINAL_PDF, string); if no such method exists, the item leaves
                        // WorkingItems with its status still UPLOAD.
                        var uploadMethod = _UploadFinalType.GetMethod("UploadFinalPDF", new Type[] { typeof(string), typeof(string), typeof(FINAL_PDF), typeof(string) });

                        if (null != uploadMethod)
                        {
                            // A new uploader is created per PDF; the call returns a KeyValuePair
                            // whose Key reports success, with true giving COMPLETED and false
                            // giving EXCEPTION plus a log line.
                            var uploader = Activator.CreateInstance(_UploadFinalType, null);
                            object[] arguments = new object[] { filePath, e.OriginPDFName, e.FinalPDF, UpLoadServiceUrl };

                            if (((KeyValuePair<bool, string>)uploadMethod.Invoke(uploader, arguments)).Key)
                            {
                                SetFinalState(_item.ID, IFinalPDF.FinalStatus.COMPLETED);
                            }
                            else
                            {
                                SetFinalState(_item.ID, IFinalPDF.FinalStatus.EXCEPTION);
                                _Log.Write("FinalService", "Upload error .." + fileName + ",pdfname:" + e.OriginPDFName);
                            }
                        }

                        lock (WorkingItems) WorkingItems.Remove(_items.First());
                    }
                    else /// Storage에 저장할 때
                    {
                        // DebugSavePath is a format string: {0} is the project number, {1} the
                        // document ID divided by 100 and {2} the document ID. For example,
                        // document 12345 gives 123 for {1}; a non-numeric ID makes Convert.ToInt32
                        // throw, which lands in the outer catch.
                        string path = CommonLib.Common.GetConfigString("DebugSavePath", "URL", "");

                        string saveFolder = string.Format(path, _item.PROJECT_NO, Convert.ToInt32(_item.DOCUMENT_ID) / 100, _item.DOCUMENT_ID);
                        if (!Directory.Exists(saveFolder))
                        {
                            Directory.CreateDirectory(saveFolder);
                        }

                        _Log.Write("FinalService", string.Format("saveFolder : {0}", saveFolder) + DateTime.Now);

                        try
                        {
                            // The file name is appended to the folder directly, so the formatted
                            // folder needs a trailing separator; an existing file of that name is
                            // overwritten.
                            File.Copy(e.FinalPDFPath, saveFolder + e.OriginPDFName, true);
                        }
                        catch (Exception ex)
                        {
                            _Log.Write("FinalService", "e.FinalPDFPath:" + e.FinalPDFPath + ",saveFolder:" + saveFolder + ",e.OriginPDFName:" + e.OriginPDFName);
                            // The exception is rethrown after logging so the outer catch marks the
                            // item EXCEPTION and frees its slot.
                            throw;
                        }

                        using (CIEntities context = new CIEntities(ConnectStringBuilder.ProjectCIConnectString(_item.PROJECT_NO).ToString()))
                        {
                            var documentItem = context.DOCUMENT_ITEM.Where(d => d.DOCUMENT_ID == _item.DOCUMENT_ID).FirstOrDefault();

                            string ResultUrlPath = CommonLib.Common.GetConfigString("DebugResultUrlPath", "URL", "");

                            // DebugResultUrlPath uses the same three placeholders, plus the
                            // original PDF name as {3}.
                            documentItem.RESULT_FILE = string.Format(ResultUrlPath, _item.PROJECT_NO, Convert.ToInt32(_item.DOCUMENT_ID) / 100, _item.DOCUMENT_ID, e.OriginPDFName);

                            sendReqLog("RESULT_FILE_PATH", documentItem.RESULT_FILE);
                           
                            context.SaveChanges();
                            SetFinalState(_item.ID, IFinalPDF.FinalStatus.COMPLETED);

                            lock (WorkingItems) WorkingItems.Remove(_items.First());
                        }

                    }


                }
                catch (Exception ex)
                {
                    // Any failure in either branch ends here: the row gets EXCEPTION and the item
                    // leaves WorkingItems so its slot is freed.
                    SetFinalState(_item.ID, IFinalPDF.FinalStatus.EXCEPTION);
                    _Log.Write("FinalService", "에러 .." + ex.Message);
                    lock (WorkingItems) WorkingItems.Remove(_items.First());
                }

                (sender as MarkupToPDF.MarkupToPDF).FinalMakeError -= _markuptoPDF_FinalMakeError;
                (sender as MarkupToPDF.MarkupToPDF).EndFinal -= _markuptoPDF_EndFinal;
                (sender as MarkupToPDF.MarkupToPDF).Dispose();

                // Runs after the item has left WorkingItems, so the released waiter passes the
                // same-document check.
                FinalPDFEnqueueWaitItem(_item);
            }
        }

        /// <summary>
        /// Appends a tab-separated line of timestamp, name and text to a per-minute text file; any
        /// exception is caught and dropped, so the caller never sees a logging failure.
        /// </summary>
        public static void sendReqLog(string name, string text)
        {
            try
            {

                string STR = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + name + "\t" + text + "\r\n";
                
                //로그파일 핸들러
                string folder = @"D:\finalpdf\error";
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                int minute = DateTime.Now.Minute;
                // The minute is not zero-padded: at 14:05 the name ends in 14-5.txt, and at 14:35
                // in 14-35.txt.
                string _LogFileName = folder + "/Log_" + DateTime.Now.ToString("yyyy-MM-dd HH-") + minute + ".txt";
                //파일이 없으면 자동으로 파일을 만들어주고, 파일안에 내용을 계속추가시킨다.
                File.AppendAllText(_LogFileName, STR);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Marks the row EXCEPTION and stores the short date and message in its EXCEPTION column;
        /// database errors are logged, not thrown.
        /// </summary>
        private void SetError(string FinalID, string Msg)
        {
            FINAL_PDF _item = null;
            try
            {
                using (BELRATOEntities context = new BELRATOEntities(ConnectStringBuilder.BELRATOConnectionString().ToString()))
                {
                    _item = context.FINAL_PDF.Where(data => data.ID == FinalID).FirstOrDefault();
                    if (_item != null)
                    {
                        _item.STATUS = (int)IFinalPDF.FinalStatus.EXCEPTION;
                        _item.EXCEPTION = DateTime.Now.ToShortDateString() + " " + Msg;
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                _Log.Write("FinalService", ex.ToString());
            }
        }

        /// <summary>
        /// Records the error against e.FinalID first, even when the converter's item is no longer
        /// in WorkingItems. When the item is found, the converter is unhooked and disposed, the
        /// item leaves WorkingItems and one waiting item of the same document is queued.
        /// </summary>
        private void _markuptoPDF_FinalMakeError(object sender, MarkupToPDF.MakeFinalErrorArgs e)
        {
            SetError(e.FinalID, e.Message);

            List<FINAL_PDF> _items;
            lock (WorkingItems) _items = WorkingItems.Where(t => t == (sender as MarkupToPDF.MarkupToPDF).FinalItem).ToList();

            if (_items.Count() > 0)
            {
                FINAL_PDF _item = _items.First();

                (sender as MarkupToPDF.MarkupToPDF).FinalMakeError -= _markuptoPDF_FinalMakeError;
                (sender as MarkupToPDF.MarkupToPDF).EndFinal -= _markuptoPDF_EndFinal;
                (sender as MarkupToPDF.MarkupToPDF).Dispose();
                
                lock (WorkingItems) WorkingItems.Remove(_item);

                FinalPDFEnqueueWaitItem(_item);
            }
        }
        #endregion
    }
}
