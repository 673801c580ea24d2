/*
 * Carries an operation's outcome: a success flag, error code, message, prompt flag and typed
 * payload, all marked for data-contract serialization. The non-generic subclass fixes the payload
 * type to object and builds success or failure instances.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DBData.Models
{
    /// <summary>
    /// 返回结果
    /// </summary>
    [DataContract]
    public class ResultValue<T>
    {
        [Key]
        [DataMember]
        public string Id { get; set; }
        /// <summary>
        ///  错误码
        /// </summary>
        [DataMember]
        public string ErrorCode { get; set; }
        /// <summary>
        /// 是否提示
        /// </summary>
        [DataMember]
        public bool Prompt { get; set; }
        /// <summary>
        /// 返回结果
        /// </summary>
        [DataMember]
        public bool Result { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        [DataMember]
        public string Msg { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        [DataMember]
        public T Data { get; set; }
    }

    public class ResultValue : ResultValue<object>
    {
        /// <summary>
        /// One shared instance, created when the type is initialized; any change made through it is
        /// seen by every reader.
        /// </summary>
        public static ResultValue Current = CreateSuccess();
        private static ResultValue CreateSuccess()
        {
            return new ResultValue() { Result = true };
        }
        private static ResultValue CreateFailed(string msg, string errorCode = "-1", bool prompt = false)
        {
            // Failures default to error code "-1" with prompting off, and carry no data.
            return new ResultValue() { Result = false, ErrorCode = errorCode, Msg = msg, Prompt = prompt };
        }
    }
}
