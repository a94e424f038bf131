/*
 * Declares login outcome codes and supported languages as plain enums.
 */
using System.Security.Cryptography;

namespace loginManagerUtils {
    /// <summary>
    /// Values are implicit and numbered from zero in listed order, so inserting a member renumbers
    /// all members after it.
    /// </summary>
    public enum loginManagerStatusCode {
            SUCCESS,
            INVALID_USERID,
            INVALID_PASSWORD,
            UNABLE_TO_CONNECT_TO_SERVER,
            INVALID_URL,
            BAD_SERVER_RESPONSE,
            AUTHENTICATION_ERROR,
            NO_INTERNET_ACCESS,
            FAIL
    }

    public enum langCode {
        ENGLISH, 
        JAPANESE,
        FRENCH,
        CHINESE_TRADITIONAL,
        CHINESE_SIMPLIFIED,
        CZECH,
        GERMAN,
        SPANISH,
        POLISH,
        ITALIAN,
        RUSSIAN,
        KOREAN,
        PORTUGUESE,
        TURKISH,
        DUTCH
    }
}
