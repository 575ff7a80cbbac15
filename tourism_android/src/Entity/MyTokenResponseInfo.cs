/*
 * Extends a token response with a SQLite primary key, a creation time and a sign, and reports
 * expiry with a one-minute margin. The extension method treats a null token as expired, so callers
 * can test a missing token and an expiring one with the same call.
 */
using SQLite;

using System;

using Tourism.STD.Models.Token;

namespace tourism_android.Entity
{
    public class MyTokenResponseInfo : TokenResponseInfo
    {
        /// <summary>
        /// UnionId is the primary key, so an InsertOrReplace with the same UnionId overwrites the
        /// earlier row.
        /// </summary>
        [PrimaryKey]
        public string? UnionId { get; set; }
        public DateTime CreateTime { get; set; }

        public string? Sign { get; set; }
        public bool IsTimeOut
        {
            get
            {
                // Expiry is reported 60 seconds early: with ExpiresIn 3600 and CreateTime
                // 10:00:00, the token counts as timed out from just after 10:59:00 local time.
                var targetTime = CreateTime.AddSeconds(base.ExpiresIn - 60);

                var currentTime = DateTime.Now;
                if (currentTime > targetTime)
                {
                    return true;
                }
                return false;
            }
        }
    }

    public static class MyTokenResponseInfoEx
    {
        public static bool IsTimeOut(this MyTokenResponseInfo myToken)
        {
            if (myToken.IsNull())
            {
                return true;
            }
            return myToken.IsTimeOut;
        }
    }
}
