/*
 * Builds a Configuration over an ini written by TestIni and checks three things: what it loads
 * into Program's static settings, what its window edits write back, and the rules of its feed
 * list. Private controls and click handlers are reached by reflection. A change counts as saved
 * when a fresh Configuration reads it back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenreTra.Tests
{
    public class ConfigurationTests
    {
        static object Member(Configuration cf, string name)
        {
            // Reads a non-public instance field, such as one of the window's controls, by its
            // name.
            return typeof(Configuration).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cf);
        }

        static void Click(Configuration cf, string handler)
        {
            // Invokes the handler as a click would, with a null sender and empty event args.
            typeof(Configuration).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(cf, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void NewConfigurationLoadsTheIniIntoProgram()
        {
            // ClockFont is left empty here, and the same Font object must still be in
            // Program.ClockFont afterwards.
            string ini = TestIni.Write("[General]\nDisplayFlag=3\nDisplayTime=7\nRssFont=Arial, 20pt\nRssColor=Red\nClockFont=\n" +
                                       "[RSS]\nCount=2\nRSS0=http://news.example/feed.xml\nRSS1=/home/me/Pictures/*.jpg\n");
            string before = File.ReadAllText(ini);
            Font clockFont = Program.ClockFont;
            Program.ChangeFlag = 0;

            Configuration cf = new Configuration();

            Assert.Equal(3, Program.GetDisplayFlag());
            Assert.Equal(7, Program.DisplayTime);
            Assert.Equal(20F, Program.RssFont.Size);
            Assert.Equal(Color.Red.ToArgb(), Program.RssColor.ToArgb());
            Assert.Same(clockFont, Program.ClockFont);
            Assert.Equal(new[] { "http://news.example/feed.xml", "/home/me/Pictures/*.jpg" }, cf.GetRSSList());
            // Loading must not rewrite the ini, and ChangeFlag, reset to 0 beforehand, must stay
            // 0.
            Assert.Equal(before, File.ReadAllText(ini));
            Assert.Equal(0, Program.ChangeFlag);
        }

        [Fact]
        public void ChangesInTheWindowAreWhatTheNextConfigurationLoads()
        {
            TestIni.Write("[General]\nDisplayFlag=1\n[RSS]\nCount=1\nRSS0=http://news.example/feed.xml\n");
            Configuration cf = new Configuration();

            ((RadioButton)Member(cf, "rb_RSS")).Checked = true;
            Assert.Equal(1, Program.ChangeFlag);
            ((TextBox)Member(cf, "txt_RSS")).Text = "http://sport.example/rss";
            Click(cf, "btn_Add_Click");
            Assert.Equal(2, Program.ChangeFlag);

            // Clearing the flag first means the 2 read below must come from the ini the window
            // wrote, not from the value left in memory.
            Program.SetDisplayFlag(0);
            Configuration next = new Configuration();
            Assert.Equal(2, Program.GetDisplayFlag());
            Assert.Equal(new[] { "http://news.example/feed.xml", "http://sport.example/rss" }, next.GetRSSList());
        }

        [Fact]
        public void ListRulesKeepTheListWhole()
        {
            TestIni.Write("[RSS]\nCount=1\nRSS0=a.xml\n");
            Configuration cf = new Configuration();

            // A blank entry is refused and the sole entry cannot be removed, so the list stays at
            // one item.
            cf.Add_Entry("   ");
            Assert.False(cf.Remove_Entry(0));
            Assert.Equal(new[] { "a.xml" }, cf.GetRSSList());

            cf.Add_Entry("b.xml");
            // Moves past either end leave the order as it is; only the later move inside the list
            // swaps the two entries.
            cf.Move_Entry(0, -1);
            cf.Move_Entry(1, 1);
            Assert.Equal(new[] { "a.xml", "b.xml" }, cf.GetRSSList());
            cf.Move_Entry(1, -1);
            Assert.Equal(new[] { "b.xml", "a.xml" }, new Configuration().GetRSSList());

            Assert.True(cf.Remove_Entry(0));
            Assert.Equal(new[] { "a.xml" }, new Configuration().GetRSSList());
        }
    }
}
