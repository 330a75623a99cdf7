/*
 * Adds one parameter for each value, named @root1, @root2 and so on, starting from start. It then
 * replaces "{root}" in CommandText with the joined names. For values 5 and 7 with root "ids", "IN
 * ({ids})" becomes "IN (@ids1, @ids2)".
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace System
{
    public static class SqlCommandExt
    {
        public static SqlParameter[] AddArrayParameters<T>(this SqlCommand cmd, IEnumerable<T> values, string paramNameRoot, int start = 1, string separator = ", ")
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            List<String> parameterNames = new List<String>();
            int paramNbr = start;
            foreach (var value in values)
            {
                string paramName = String.Format("@{0}{1}", paramNameRoot, paramNbr++);
                parameterNames.Add(paramName);
                parameters.Add(cmd.Parameters.AddWithValue(paramName, value));
            }
            cmd.CommandText = cmd.CommandText.Replace("{" + paramNameRoot + "}", string.Join(separator, parameterNames));
            return parameters.ToArray();
        }

    }
}
