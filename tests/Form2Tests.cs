/*
 * Drives a shown Form2 through its accept, clear and cancel buttons and a bare Close, checking
 * afterwards whether it is still visible and what TexTundsp holds. xUnit creates a new instance,
 * and so a new form, for every test case and disposes it after.
 */
using System;
using Xunit;

namespace FT817
{
    public class Form2Tests : IDisposable
    {
        Form2 form2 = new Form2();

        public Form2Tests()
        {
            // Visible must start true so each assertion on it reflects what the click did.
            form2.Show();
        }

        public void Dispose()
        {
            form2.Dispose();
        }

        [Theory]
        [InlineData("145.000.00")]
        [InlineData("100.00")]
        public void Accept_WellFormed_ClosesAndKeepsText(string text)
        {
            form2.TexTundsp.Text = text;
            form2.ButAccept.PerformClick();
            Assert.False(form2.Visible);
            Assert.Equal(text, form2.TexTundsp.Text);
        }

        /// <summary>
        /// Each case must keep the form open with its text unchanged.
        /// </summary>
        [Theory]
        [InlineData("10.00")]       //6文字未満
        [InlineData("7.1a0.00")]    //数字と『.』以外の文字
        [InlineData("710000")]      //下から3桁目が『.』でない
        [InlineData("7100.00")]     //7文字以上で下から7桁目が『.』でない
        public void Accept_IllFormed_StaysOpen(string text)
        {
            form2.TexTundsp.Text = text;
            form2.ButAccept.PerformClick();
            Assert.True(form2.Visible);
            Assert.Equal(text, form2.TexTundsp.Text);
        }

        [Fact]
        public void Clear_EmptiesAndStaysOpen()
        {
            form2.TexTundsp.Text = "7.100.00";
            form2.ButClear.PerformClick();
            Assert.True(form2.Visible);
            Assert.Equal("", form2.TexTundsp.Text);
        }

        [Fact]
        public void Cancel_EmptiesAndCloses()
        {
            form2.TexTundsp.Text = "7.100.00";
            form2.ButCansel.PerformClick();
            Assert.False(form2.Visible);
            Assert.Equal("", form2.TexTundsp.Text);
        }

        [Fact]
        public void Close_OtherwiseIsRefused()
        {
            // A close not made by a button is expected to leave the form shown.
            form2.Close();
            Assert.True(form2.Visible);
        }
    }
}
