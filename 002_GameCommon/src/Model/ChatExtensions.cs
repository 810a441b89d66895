/*
 * Builds and parses chat channel names, each a one-letter kind prefix and a colon followed by the
 * kind's fields, so a name's kind is read from its prefix and its number from its last
 * colon-separated segment.
 */
using Core.Utility;
using GameCommon.Model;
using System;
using System.Linq;

namespace GameCommon.Model {
    public static class ChatExtensions {
        public static string GetNormalChannelName(long channelNo, LocaleCode locale) {
            return String.Format("N:{0}:{1}", locale, channelNo);
        }

        public static string GetPrivateChannelName(long channelNo) {
            return String.Format("P:{0}", channelNo);
        }

        public static string GetGuildChannelName(long channelNo) {
            return String.Format("G:{0}", channelNo);
        }

        public static bool IsNormalChannel(string channelName) {
            return channelName.StartsWith("N:");
        }

        public static bool IsPrivateChannel(string channelName) {
            return channelName.StartsWith("P:");
        }

        public static bool IsGuildChannel(string channelName) {
            return channelName.StartsWith("G:");
        }

        public static long GetChannelNumber(string channelName) {
            // Any failure yields -1, including a last segment that is not a number or that
            // overflows a long, e.g. "P:7" gives 7 but "P:x" gives -1.
            if (String.IsNullOrEmpty(channelName)) return -1;
            try {
                var list = channelName.Split(new char[] { ':' });
                return Int64.Parse(list.Last());
            } catch (Exception) {
                return -1;
            }
        }
    }
}
