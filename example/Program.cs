/*
 * Opens Form2 modally and, after it closes, prints its TexTundsp text, which a Cancel click leaves
 * empty.
 */
using System;

namespace FT817
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form2 form2 = new Form2();                  //Form2を作成
            form2.ShowDialog();                         //Form2を表示、閉じるまで待つ
            Console.WriteLine(form2.TexTundsp.Text);    //入力された周波数を出力
        }
    }
}
