/*
 * Builds a repeated query parameter string: parameter "id" with values a and b gives "id=a&id=b",
 * and an empty sequence gives "id=".
 */
using System.Collections.Generic;
using System.Linq;
using WebApi.AppliEspaceMembre.Models.Data;

namespace WebApi.AppliEspaceMembre.Client.Utils
{
    public static class Helper
    {
        public static string ConvertListToQueryString(string queryParameter, IEnumerable<string> values)
        {
            var concatenation = "&" + queryParameter + "=";

            return queryParameter + "=" + string.Join(concatenation, values);
        }
    }
}
