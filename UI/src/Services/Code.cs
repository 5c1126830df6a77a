/*
 * Generates a four-character verification code and renders it as a GIF. CreateCheckCodeImage calls
 * GetCode, stores the result in the static CheckCode, then paints noise lines, the characters and
 * a border onto a bitmap and returns the encoded image in a memory stream. Because the code lives
 * in a static field, all instances share it and each new image replaces the previous value, so
 * CheckCode must be read after generating the image it is checked against.
 */
using System;
using System.Data;

using System.Drawing;
using System.Drawing.Imaging;

using System.IO;
using System.Security.Cryptography;

namespace UI.Services
{
    public class Code
    {
        /// <summary>
        /// Pixels per character for the bitmap width: four characters give 80.
        /// </summary>
        private readonly float _jianju = 20F;
        private readonly float _height = 24F;

        private static string _checkCode;
        public static string CheckCode
        {
            get { return _checkCode; }
        }

        /// <summary>
        /// 获取四个随机的验证码数据
        /// </summary>
        private string GetCode()
        {
            string result = string.Empty;

            Color[] clist = new Color[]
            {
                Color.Black,
                Color.Red,
                Color.Blue,
                Color.Green,
                Color.Orange,
                Color.Brown,
                Color.Brown,
                Color.DarkBlue,
            };
            char[] carr = new char[]
            {
                '0','1','2','3','4','5','6','8','9',
                'a','b','c','d','e','f','g','h','k',
                'm','n','r','x','y',
                'A','B','C','D','E','F','G','H','J','K','L','M','N','P','R','S','T','W','X','Y'
            };
            using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    random.GetBytes(buffer);
                    // Each draw reads four random bytes as a uint and reduces it modulo 43 to an
                    // index.
                    result += carr[BitConverter.ToUInt32(buffer, 0) % (uint)carr.Length];
                }
            }

            return result.Trim();
        }

        /// <summary>
        /// 生成验证码图象
        /// </summary>
        /// <returns>图象流数据</returns>
        public Stream CreateCheckCodeImage()
        {
            string checkCode = GetCode();

            // Set before the emptiness check, so CheckCode changes even when no image is returned.
            _checkCode = checkCode;

            MemoryStream ms = null;

            if (checkCode == null || checkCode.Trim() == string.Empty)
                return null;

            // An 80 × 24 bitmap; characters are placed at x = 2, 17, 32 and 47.
            Bitmap bmp = new Bitmap((int)Math.Ceiling(checkCode.Length * _jianju), (int)_height);
            Graphics g = Graphics.FromImage(bmp);

            try
            {
                Random random = new Random();
                g.Clear(Color.White); //清除画面，填充背景

                int i, x1, x2, y1, y2;

                //画18条干扰线
                for (i = 0; i < 18; i++)
                {
                    // Random.Next() is non-negative, so FromArgb receives an alpha byte of at most
                    // 127 and each noise line is partly transparent.
                    x1 = random.Next(bmp.Width);
                    x2 = random.Next(bmp.Width);
                    y1 = random.Next(bmp.Height);
                    y2 = random.Next(bmp.Height);

                    //使用 给定宽度 和 颜色属性的Pen(钢笔)对象 在指定的两个点之间画一条线
                    using (Pen pen = new Pen(Color.FromArgb(random.Next()), 1))
                        g.DrawLine(pen, x1, y1, x2, y2);
                }

                //验证码字体，大小，字体风格
                using (Font font = new System.Drawing.Font("Times New Roman", 14, (System.Drawing.FontStyle.Bold)))
                //颜色渲染器
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, bmp.Width, bmp.Height), Color.Blue, Color.DarkRed, 1.2F, true))
                for (i = 0; i < checkCode.Length; i++)
                {
                    //绘制验证码的文字
                    g.DrawString(checkCode[i].ToString(), font, brush, (float)i * 15 + 2, 0);
                }
                
                //在指定的区域，使用 指定样式 和 颜色 绘制一个长方形
                using (Pen border = new Pen(System.Drawing.Color.Silver))
                    g.DrawRectangle(border, 0, 0, bmp.Width - 1, bmp.Height - 1);

                // The caller owns the returned stream; Save leaves its position at the end, so it
                // must be rewound before reading.
                ms = new System.IO.MemoryStream();
                bmp.Save(ms, ImageFormat.Gif);
            }
            finally
            {
                // Graphics and bitmap are released even if drawing throws; the stream is returned
                // only on success.
                g.Dispose();
                bmp.Dispose();
            }
            return ms;
        }
    }
}
