using System.Collections.Generic;
using Xunit;
using Zalvetro.Business.ZalroVia;

namespace Zalvetro.Tests
{
    /// <summary>
    /// The plan-run rules that need no database, against the test's own loopback server.
    /// </summary>
    [Collection("loopback services")]
    public class PlanRunTests
    {
        // 短信预检核 (SMS_Send): the text's illegal words from the query service's list, in the list's
        // order; when the list can't be had, none is reported.
        [Theory]
        [InlineData(true, "【店】代开发票，发票八折", new[] { "发票", "代开" })]
        [InlineData(false, "【店】代开发票", new string[0])]
        public void TheKeyWordCheckListsTheIllegalWordsOfTheText(bool listed, string text, string[] found)
        {
            using (SoapAnswers service = new SoapAnswers())
            {
                if (listed)
                    service.Answer("GetKeys", "<GetKeysResult><string>发票</string><string>赌博</string><string>代开</string></GetKeysResult>");

                List<string> words = new SMSPlanRun().CheckKeyWords(text);

                Assert.Equal(found, words);
                service.Request("GetKeys");
            }
        }
    }
}
