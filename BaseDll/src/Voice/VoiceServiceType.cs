/*
 * Defines lowercase string tags that name the voice services: voice SMS, phone, dial SMS, meeting,
 * web call, fax and marketing voice.
 */
namespace BaseDll.Mode.Voice
{
    public static class VoiceServiceType
    {
        public const string VoiceSms = "voicesms";
        public const string DialPhone = "phone";
        public const string DialSms = "dialsms";
        public const string DialMeeting = "meeting";
        public const string WebCall = "webcall";
        public const string Fax = "fax";
        public const string MarketVoice = "marketvoice";
    }
}
