/*
 * Checks the Navy screen controls built from JSON. uc_Navy lays out one uc_NavyButton per button
 * entry and turns a click into the events named by that button's actions. It also loads a
 * background picture by file name from the images folder. uc_Screen hosts a header and a body and
 * reports their rewind as coming from itself. A helper raises Click through the protected OnClick,
 * as a real click would.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Point_POS_Navy.Models;
using Point_POS_Navy.Views;
using Xunit;

namespace Point.Tests
{
    /// <summary>
    /// Sharing a collection with the other tests that write under LocalApplicationData keeps them
    /// from running at the same time.
    /// </summary>
    [Collection("LocalApplicationData")]   // the images folder is under LocalApplicationData
    public class Part001Tests
    {
        /// <summary>
        /// Two buttons side by side: the first carries a gotoScreen action to 2, the second an
        /// addtoList of 7 followed by finish.
        /// </summary>
        const string Navy = @"{""BackColor"":""#FFFFFF"",""Height"":100,""Buttons"":[
            {""X"":0,""Y"":0,""Width"":80,""Height"":40,""Text"":{""Text"":""Bebidas"",""Color"":""10,20,30""},""Actions"":[{""Index"":0,""Type"":""gotoScreen"",""Value"":""2""}]},
            {""X"":90,""Y"":0,""Width"":80,""Height"":40,""Text"":{""Text"":""Agua""},""Actions"":[{""Index"":0,""Type"":""addtoList"",""Value"":""7""},{""Index"":1,""Type"":""finish""}]}]}";

        /// <summary>
        /// Invokes the protected OnClick by reflection, so the control's Click handlers run as they
        /// would for a user's click.
        /// </summary>
        static void Click(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        [Fact]
        public void ScreenJsonIsLaidOutAsButtonsAndAClickRaisesItsActions()
        {
            var navy = new uc_Navy { JNavy = Navy };
            var buttons = navy.Controls.OfType<uc_NavyButton>().ToList();
            Assert.Equal(2, buttons.Count);
            Assert.Equal(90, buttons[1].Left);
            Assert.Equal("Bebidas", buttons[0].Controls.OfType<Label>().Single().Text);

            var raised = new List<string>();
            navy.gotoScreen += (s, e) => raised.Add("goto:" + ((uc_NavyButton)s).Button.Actions[0].Value);
            navy.addtoList += (s, e) => raised.Add("list:" + ((uc_NavyButton)s).Button.Actions[0].Value);
            navy.finish += (s, e) => raised.Add("finish:" + (s == navy));
            Click(buttons[0]);
            // Clicking the label inside a button counts as clicking the button. The second button
            // raises both its actions in order, and finish arrives with the uc_Navy itself as
            // sender.
            Click(buttons[1].Controls.OfType<Label>().Single());
            Assert.Equal(new[] { "goto:2", "list:7", "finish:True" }, raised);
        }

        [Fact]
        public void ABackgroundNamedByItsFileIsLaidUnderTheButtons()
        {
            System.IO.Directory.CreateDirectory(Paths.Images);
            // An 8 × 6 picture is saved under the name the JSON refers to, so its width of 8 shows
            // it was the one loaded.
            using (var bmp = new System.Drawing.Bitmap(8, 6)) bmp.Save(Paths.GetPath("fondo.png"));
            var navy = new uc_Navy { JNavy = @"{""BackImageName"":""fondo.png"",""SizeMode"":""Zoom""}" };
            Assert.Equal((8, ImageLayout.Zoom), (navy.BackgroundImage?.Width, navy.BackgroundImageLayout));
        }

        [Theory]
        [InlineData("reset", ActionType.resets)]
        [InlineData("addtoList", ActionType.addtoList)]
        [InlineData("sendList", ActionType.sendList)]
        [InlineData("otra", ActionType.none)]
        public void ActionNamesMapToTheirType(string type, ActionType expected)
        {
            Assert.Equal(expected, new Acciones { Type = type }.GetType);
        }

        [Fact]
        public void ScreenHostsItsPartsAndReportsRewindAsItself()
        {
            var screen = new uc_Screen { JScreen = @"{""Index"":1,""Id"":""inicio"",""Header"":{""Height"":30,""Buttons"":[{""Width"":50,""Height"":20,""Actions"":[{""Type"":""rewind""}]}]},""Body"":" + Navy + "}" };
            object sender = null;
            screen.rewind += (s, e) => sender = s;
            // The header and the body are the screen's only two controls; the header is the one
            // docked to the top.
            Assert.Equal(2, screen.Controls.Count);
            Click(screen.Controls.OfType<uc_Navy>().Single(n => n.Dock == DockStyle.Top).Controls.OfType<uc_NavyButton>().Single());
            Assert.Same(screen, sender);
        }
    }
}
