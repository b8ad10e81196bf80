/*
 * Round-trips a CAApiDataContract through DataContractSerializer in memory and checks every member
 * that was set, including the window handle. A member left unset stays null.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Bentley.Connect.Advisor.ServiceContract;
using Xunit;

namespace Tests.AdvisorServiceContractTests
{
    public class CAApiDataContractTests
    {
        [Fact]
        public void ApiDataSurvivesTheContractSerializer()
        {
            var data = new CAApiDataContract { ProductId = 7, ReleaseLabel = "RELEASE 5", UICultureInfo = "en-US", ParentWindowHandle = new IntPtr(42) };
            var serializer = new DataContractSerializer(typeof(CAApiDataContract));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, data);
            // The stream must be rewound after writing, or ReadObject would start at its end.
            stream.Position = 0;
            var back = (CAApiDataContract)serializer.ReadObject(stream);
            Assert.Equal(7, back.ProductId);
            Assert.Equal("RELEASE 5", back.ReleaseLabel);
            Assert.Equal("en-US", back.UICultureInfo);
            Assert.Equal(new IntPtr(42), back.ParentWindowHandle);
            Assert.Null(back.ProductGenerationName);
        }
    }
}
