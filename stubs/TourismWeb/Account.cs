// Stand-in for the tourism web server: binding a phone number (picture code, then a text-message code),
// signing out, closing the account, the help centre and feedback with its pictures, kept in the Store. Each picture
// code drawn and each text message sent is written to standard output, standing in for the picture and the SMS gateway.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using NetCore;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.User;

namespace TourismWeb
{
    /// <summary>A text-message code sent to a phone for the user who asked.</summary>
    public class Sms
    {
        public string UnionId { get; set; }
        public string Phone { get; set; }
        public string Code { get; set; }
    }

    public class Help
    {
        public string HelpId { get; set; }
        public string HelpName { get; set; }
        public string Content { get; set; }
    }

    public class Feedback
    {
        public string UnionId { get; set; }
        public string Content { get; set; }
        /// <summary>The server paths of its pictures.</summary>
        public List<string> Images { get; set; }
    }

    public partial class Store
    {
        /// <summary>Picture codes by the id kept in the "SMSImage" cookie.</summary>
        public Dictionary<string, string> PictureCodes { get; set; } = new Dictionary<string, string>();
        /// <summary>The text messages sent, the outbox a phone would read.</summary>
        public List<Sms> SentSms { get; set; } = new List<Sms>();
        public List<Help> Helps { get; set; } = new List<Help>();
        public List<Feedback> Feedbacks { get; set; } = new List<Feedback>();
        /// <summary>Uploaded files by server path.</summary>
        public Dictionary<string, byte[]> Files { get; set; } = new Dictionary<string, byte[]>();

        private static readonly Random random = new Random();

        /// <summary>A new 4-digit picture code; returns its id.</summary>
        public string NewPictureCode(out string code)
        {
            lock (this)
            {
                var id = Guid.NewGuid().ToString("N");
                PictureCodes[id] = code = random.Next(10000).ToString("D4");
                Console.WriteLine($"SMS/SMSImage: picture code {code}");
                return id;
            }
        }

        /// <summary>Checks the picture code (used once) and the number, then sends a 6-digit code to the phone.</summary>
        public bool SendSms(User user, string pictureId, string verCode, string phone)
        {
            lock (this)
            {
                if (pictureId == null || !PictureCodes.Remove(pictureId, out var code) || code != verCode)
                    throw new ReplyException(400, "图片验证码错误");
                if (phone == null || !Regex.IsMatch(phone, @"^1[3-9]\d{9}$"))
                    throw new ReplyException(400, "手机号格式不正确");
                SentSms.RemoveAll(s => s.UnionId == user.UnionId);
                var sms = new Sms { UnionId = user.UnionId, Phone = phone, Code = random.Next(1000000).ToString("D6") };
                SentSms.Add(sms);
                Console.WriteLine($"SMS/SendSms: to {sms.Phone} code {sms.Code}");
                return true;
            }
        }

        /// <summary>Binds the phone to the user when the code sent to it matches.</summary>
        public bool BindPhone(User user, string code, string phone)
        {
            lock (this)
            {
                var sms = SentSms.FirstOrDefault(s => s.UnionId == user.UnionId && s.Phone == phone && s.Code == code)
                    ?? throw new ReplyException(400, "短信验证码错误");
                SentSms.Remove(sms);
                user.Phone = phone;
                return true;
            }
        }

        /// <summary>Ends the session of the access token.</summary>
        public bool SignOut(string accessToken)
        {
            lock (this)
                return Sessions.RemoveAll(s => s.AccessToken == accessToken) > 0;
        }

        /// <summary>Removes the user with its sessions and marks.</summary>
        public bool CloseAccount(User user)
        {
            lock (this)
            {
                Sessions.RemoveAll(s => s.UnionId == user.UnionId);
                Marks.RemoveWhere(m => m.StartsWith(user.UnionId + "|"));
                return Users.Remove(user);
            }
        }

        public bool AddFeedback(User user, InPutFeedBackModel model)
        {
            if (string.IsNullOrWhiteSpace(model?.Content))
                throw new ReplyException(400, "请输入您的意见及建议");
            lock (this)
                Feedbacks.Add(new Feedback { UnionId = user.UnionId, Content = model.Content, Images = model.ImageList?.Select(i => i.RemoteFilePath).ToList() });
            return true;
        }

        /// <summary>Keeps an uploaded file under the directory with a new name (its extension kept).</summary>
        public TempFileInfo SaveFile(string dir, IFormFile file)
        {
            using var memory = new MemoryStream();
            file.CopyTo(memory);
            var info = new TempFileInfo { ServerDirPath = dir, ServerFileName = Guid.NewGuid().ToString("N") + Path.GetExtension(file.FileName) };
            lock (this)
                Files[info.RemoteFilePath] = memory.ToArray();
            return info;
        }
    }

    public static partial class Server
    {
        private static void MapAccount(RouteGroupBuilder api, Store store)
        {
            api.MapGet("/SMS/SMSImage", (HttpResponse response) =>
            {
                var id = store.NewPictureCode(out var code);
                response.Headers.SetCookie = $"SMSImage={id}; path=/";
                return Results.File(Png(120, 40, code), "image/png");
            });
            api.MapPost("/SMS/SendSms", ([FromQuery] string verCode, [FromQuery] string phone, HttpRequest request) =>
                Reply(store.SendSms(UserOf(store, request), request.Cookies["SMSImage"], verCode, phone)));
            api.MapPost("/SMS/VailCode", ([FromQuery] string code, [FromQuery] string phone, HttpRequest request) =>
                Reply(store.BindPhone(UserOf(store, request), code, phone)));

            api.MapPost("/User/ExitLoginAccount", (HttpRequest request) =>
            {
                UserOf(store, request);
                return Reply(store.SignOut(request.Headers.Authorization.ToString().Substring("Bearer ".Length)));
            });
            api.MapPost("/User/CancellationForUser", (HttpRequest request) => Reply(store.CloseAccount(UserOf(store, request))));
            api.MapPost("/User/GetHelp", (HttpRequest request) =>
            {
                UserOf(store, request);
                return new InfoModelList<HelpInfo> { ListData = store.Helps.Select(h => new HelpInfo { HelpId = h.HelpId, HelpName = h.HelpName }).ToList() };
            });
            api.MapPost("/User/GetHelpDetails", ([FromQuery] string helpId, HttpRequest request) =>
            {
                UserOf(store, request);
                var help = store.Helps.FirstOrDefault(h => h.HelpId == helpId) ?? throw new ReplyException(404, "帮助不存在", 404);
                return Reply(new HelpDetailsInfo { Name = help.HelpName, Content = help.Content });
            });
            api.MapPost("/User/FeedBack", (InPutFeedBackModel model, HttpRequest request) => Reply(store.AddFeedback(UserOf(store, request), model)));
            api.MapPost("/User/UploadForFeedBackTempFile", (IFormFile file, HttpRequest request) =>
            {
                UserOf(store, request);
                return Reply(store.SaveFile("/temp/feedback", file));
            }).DisableAntiforgery();
        }

        /// <summary>A blank PNG of the size whose text chunk "Code" holds the picture's code (nothing draws here).</summary>
        private static byte[] Png(int width, int height, string code)
        {
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 });
            var header = new byte[13];
            BitConverter.TryWriteBytes(header.AsSpan(0, 4), System.Buffers.Binary.BinaryPrimitives.ReverseEndianness(width));
            BitConverter.TryWriteBytes(header.AsSpan(4, 4), System.Buffers.Binary.BinaryPrimitives.ReverseEndianness(height));
            header[8] = 8; // 8-bit grey
            Chunk(png, "IHDR", header);
            Chunk(png, "tEXt", Encoding.Latin1.GetBytes("Code\0" + code));
            var pixels = new MemoryStream();
            using (var zlib = new ZLibStream(pixels, CompressionLevel.Fastest, true))
                zlib.Write(new byte[(width + 1) * height]); // each row: filter byte 0, then its grey pixels
            Chunk(png, "IDAT", pixels.ToArray());
            Chunk(png, "IEND", Array.Empty<byte>());
            return png.ToArray();
        }

        private static void Chunk(Stream png, string type, byte[] data)
        {
            var typed = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            png.Write(BitConverter.GetBytes(System.Buffers.Binary.BinaryPrimitives.ReverseEndianness(data.Length)));
            png.Write(typed);
            uint crc = 0xFFFFFFFF;
            foreach (var b in typed)
            {
                crc ^= b;
                for (var k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            png.Write(BitConverter.GetBytes(System.Buffers.Binary.BinaryPrimitives.ReverseEndianness(~crc)));
        }
    }
}
