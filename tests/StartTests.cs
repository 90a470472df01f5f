/*
 * For each language file in turn, the test selects its index in cmbLanguages and compares two form
 * texts with those read from the same XML file through a DataSet. The array's order must match the
 * list's order.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace QuasaVio.Tests
{
    public class StartTests
    {
        [Fact]
        public void EachLanguageRelabelsTheForm()
        {
            string[] files = { "XMLEnglish.xml", "XMLFrench.xml", "XMLArabic.xml", "XMLSpanish.xml", "XMLDeutsch.xml", "XMLChinese.xml" };
            using (var driver = new FormDriver())
            {
                var languages = driver.Get<ComboBox>("cmbLanguages");
                // The form starts on the first language, English.
                Assert.Equal(0, languages.SelectedIndex);
                for (int i = 0; i < files.Length; i++)
                {
                    languages.SelectedIndex = i;
                    driver.Pump();
                    var texts = new DataSet();
                    texts.ReadXml(files[i]);
                    // The texts sit in the first row of the first table, one column per key.
                    DataRow row = texts.Tables[0].Rows[0];
                    Assert.Equal((string)row["connect"], driver.Get<Button>("btnConnect").Text);
                    Assert.Equal((string)row["notinuse"], driver.Get<ComboBox>("cmbHandshakeSequence5L2").Items[0]);
                }
            }
        }
    }
}
