/*
 * Provides three static helpers: conversion between DateTime and JavaScript millisecond timestamps
 * counted from the Unix epoch, a name validator that checks length and then every character, and a
 * banned-word checker whose list is stored by Load and read by IsValid and Filter, so Load must
 * run before either.
 */
using System;
using System.Linq;


using System.Text;
namespace GameCommon.Utility
{
    /// <summary>
    /// DateTime と Javascript 上の時刻変換に使用します。
    /// </summary>
    public static class DateTimeConverter
    {
        public static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Javascript で使用しているミリ秒表現を DateTime に変換します。
        /// </summary>
        /// <param name="milliseconds"></param>
        /// <returns></returns>
        public static DateTime FromJavascript(long milliseconds)
        {
            var dt = Epoch.AddMilliseconds(milliseconds);
            // The result is converted to local time, so 0 becomes the epoch in the machine's time
            // zone rather than a UTC value.
            return dt.ToLocalTime();
        }

        /// <summary>
        /// DateTime を Javascript で使用しているミリ秒表現でに変換します。
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static long ToJavascript(DateTime dt)
        {
            // Converting to UTC first makes local and UTC inputs give the same count; the cast
            // drops any fraction of a millisecond.
            return (long)(dt.ToUniversalTime() - Epoch).TotalMilliseconds;
        }
    }

    /// <summary>
    /// 名称が有効かどうかを判定します。
    /// </summary>
    public static class NameChecker
    {
        /// <summary>
        /// 名称判定結果です。
        /// </summary>
        public enum Result
        {
            Ok = 0,
            LengthShort = 1,
            LengthLong = 2,
            IllegalCharacter = 3,
        }

        public static Result Check(string str, int minLength, int maxLength)
        {
            // Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
            // counts as two.
            var length = str.Length;
            if (length < minLength) return Result.LengthShort;
            else if (length > maxLength) return Result.LengthLong;

            foreach (var c in str)
            {
                // Accepts ASCII digits and letters, Hangul syllables, Hiragana and Katakana, Thai
                // and the CJK ideograph ranges; any other character must appear in the
                // SpecialCharacters rule list.
                if (('0' <= c && c <= '9') || ('A' <= c && c <= 'Z') || ('a' <= c && c <= 'z') ||
                    ('\uAC00' <= c && c <= '\uD7A3') || ('\u3040' <= c && c <= '\u30FF') || ('\u0E00' <= c && c <= '\u0E7F') || ('\u4E00' <= c && c <= '\u9FFF') || ('\u3400' <= c && c <= '\u4DBF') || ('\uF900' <= c && c <= '\uFAFF'))
                {
                    continue;
                }
                else if (Data.GameRule.Data.SpecialCharacters.Contains(c.ToString()))
                {
                    continue;
                }
                return Result.IllegalCharacter;
            }
            return Result.Ok;
        }
    }

    public static class WordChecker
    {
        static string[] _words;

        public static void Load(object data)
        {
            var words = Data.JsonHelper.DeserializeObjectFromData<string[]>(data);
            _words = words.Select(w => w.ToLower()).ToArray();
        }
        public static bool IsValid(string str)
        {
            if (String.IsNullOrEmpty(str)) return true;
            return _words.All(word => str.IndexOf(word, StringComparison.OrdinalIgnoreCase) == -1);
        }
        public static string Filter(string str)
        {
            if (String.IsNullOrEmpty(str)) return str;

            var sb = new StringBuilder(str);
            foreach (var word in _words)
            {
                var startIndex = 0;
                while (true)
                {
                    // Searches the unchanged input while masking the copy, so each word's matches
                    // are still found where an earlier word already starred them, e.g. "bad" turns
                    // "xBADy" into "x***y".
                    var wordIndex = str.IndexOf(word, startIndex, StringComparison.OrdinalIgnoreCase);
                    if (wordIndex == -1) break;
                    startIndex = wordIndex + word.Length;
                    for (var i = wordIndex; i < startIndex; i++) sb[i] = '*';
                }
            }
            return sb.ToString();
        }
    }
}
