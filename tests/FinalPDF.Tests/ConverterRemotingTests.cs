using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using IConverterPDF;
using Xunit;

namespace FinalPDF.Tests
{
    public class ConverterRemotingTests
    {
        class Observer : InterfaceConverterPDF
        {
            public string Seen;
            public ConverterPDFResult Notify(string ProjectNo, string ConverterID)
            {
                Seen = ProjectNo + "/" + ConverterID;
                return new ConverterPDFResult { ProjectNo = ProjectNo, ConverterID = ConverterID, Status = ConverterStatus.Wait };
            }
            public ConverterPDFResult CoverConvertDoc(string ProjectNo, string ConverterID) { throw new NotSupportedException(); }
            public int MultiProcessCount { get; set; }
            public string[] RunningProcessID() { return new[] { "a" }; }
            public ServiceInfo ServiceInfomation() { return new ServiceInfo(); }
            public TileSorceStorageInfo[] TileSorceStorageInfomation() { return new TileSorceStorageInfo[0]; }
            public bool ServiceOn(string ServiceID) { return true; }
        }

        [Fact]
        public void ClientCallOverTcpReachesAttachedObserverAndReturns()
        {
            var observer = new Observer();
            Cache.Attach(observer);
            var channel = new TcpChannel(new Hashtable { { "port", 0 }, { "bindTo", "127.0.0.1" }, { "name", "converter-test" } }, null, null);
            ChannelServices.RegisterChannel(channel, false);
            try
            {
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemConverterPDFObject), "remConverterPDF", WellKnownObjectMode.Singleton);
                string url = ((ChannelDataStore)channel.ChannelData).ChannelUris[0] + "/remConverterPDF";
                var client = (RemConverterPDFObject)Activator.GetObject(typeof(RemConverterPDFObject), url);

                Assert.True(RemotingServices.IsTransparentProxy(client));
                ConverterPDFResult result = client.SetConverterPDF("P1", "C9");

                Assert.Equal("P1/C9", observer.Seen);
                Assert.Equal("C9", result.ConverterID);
                Assert.Equal(ConverterStatus.Wait, result.Status);
                client.MultiProcessCount = 3;
                Assert.Equal(3, observer.MultiProcessCount);
            }
            finally
            {
                ChannelServices.UnregisterChannel(channel);
            }
        }
    }
}
