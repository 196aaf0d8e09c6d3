/*
 * Tests that Common reads a ticket status and ticket id, and that ResponseJson reads lid and
 * status, from API response JSON, using ReceiptModelTests.J for quoting.
 */
using Xunit;
using static OCRJsonLib.Tests.ReceiptModelTests;

namespace OCRJsonLib.Tests
{
    public class ResponseTests
    {
        /// <summary>
        /// A FAILED result or an error item gives -1 and a processing item gives 1. A processed
        /// item followed by an error item gives 0.
        /// </summary>
        [Theory]
        [InlineData("{'result':'FAILED'}", -1)]
        [InlineData("{'result':'OK','data':{'items':[{'process_state':'error'}]}}", -1)]
        [InlineData("{'result':'OK','data':{'items':[{'process_state':'processing'}]}}", 1)]
        [InlineData("{'result':'OK','data':{'items':[{'process_state':'processed'},{'process_state':'error'}]}}", 0)]
        public void TicketStatusIsRead(string json, int expected)
        {
            Assert.Equal(expected, new Common().GetTicketStatus(J(json)));
        }

        [Fact]
        public void TicketIdIsRead()
        {
            Assert.Equal("L123", new Common().GetTicketID(J("{'result':'OK','data':{'lid':'L123'}}")));
        }

        /// <summary>
        /// A numeric lid, an empty items list, or a FAILED response without data each read as empty
        /// strings rather than throwing.
        /// </summary>
        [Theory]
        [InlineData("{'data':{'lid':'L123'},'process_state':{'items':[{'data':'done'}]}}", "L123", "done")]
        [InlineData("{'data':{'lid':123},'process_state':{'items':[]}}", "", "")]
        [InlineData("{'result':'FAILED'}", "", "")]
        public void ResponseIsReadOrEmpty(string json, string lid, string status)
        {
            ResponseJson r = new ResponseJson();
            Assert.Equal(lid, r.GetLID(J(json)));
            Assert.Equal(status, r.GetStatus(J(json)));
        }
    }
}
