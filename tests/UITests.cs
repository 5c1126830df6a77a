/*
 * Checks phone-number cleanup, SMS part counting and check-code image creation from the UI layer.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Common;
using UI.Services;
using Xunit;

namespace Tests
{
    public class UITests
    {
        [Fact]
        public void GetRightMobileNormalizesAndDropsDuplicates()
        {
            // The braced entry contributes its inner number, while the repeat, 12345 and 138 are
            // dropped and first-appearance order is kept.
            Assert.Equal("13800000001,13800000002", BaseService.GetRightMobile("13800000001,Tom{+86 13800000002},13800000001,12345,{138}"));
            // TestMobile strips a +86 prefix, spaces and a leading 0, and returns an empty string
            // for a non-digit or ten-digit input.
            Assert.Equal("13800000003", BaseService.TestMobile("+86 138 0000 0003"));
            Assert.Equal("13800000004", BaseService.TestMobile("013800000004"));
            Assert.Equal(string.Empty, BaseService.TestMobile("1380000000a"));
            Assert.Equal(string.Empty, BaseService.TestMobile("1380000000"));
        }

        [Theory]
        [InlineData(50, 1)]
        [InlineData(100, 2)]
        [InlineData(310, 6)]
        [InlineData(600, 10)]
        public void CountSmsFeeCountsParts(int length, int parts)
        {
            // Channel "1" yields zero fee while MobileNum still receives the part count: 50
            // characters make 1 part, 100 make 2, 310 make 6 and 600 make 10.
            Models.SmsInfo sms = new Models.SmsInfo { Channel = "1", Content = new string('字', length) };
            Assert.Equal(0f, BaseService.CountSmsFee(sms));
            Assert.Equal(parts, sms.MobileNum);
        }

        [Fact]
        public void CheckCodeImageIsAGifOfFourCharacters()
        {
            using (var stream = new Code().CreateCheckCodeImage())
            {
                // Rewinds the stream before decoding, since it may be left at its end.
                stream.Position = 0;
                using (var image = Image.FromStream(stream))
                {
                    Assert.Equal(ImageFormat.Gif.Guid, image.RawFormat.Guid);
                    Assert.Equal(new Size(80, 24), image.Size);
                }
            }
            // The static CheckCode is checked only after an image has been created.
            Assert.Equal(4, Code.CheckCode.Length);
        }
    }
}
