/*
 * Login request; each of PassId, PassWord and VerCode must be non-null, non-empty and not
 * whitespace to pass validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Users
{
    public class ParamForLogin
    {
        [Required(ErrorMessage = "登录账号必须填写")]
        public string PassId { get; set; }

        [Required(ErrorMessage = "登录密码必须填写")]
        public string PassWord { get; set; }

        [Required(ErrorMessage = "验证码必须填写")]
        public string VerCode { get; set; }
    }
}
