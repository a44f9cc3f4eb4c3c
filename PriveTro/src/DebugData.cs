/*
 * Wraps one string, set once at construction and readable afterwards.
 */
using System;

namespace PriveTro
{
    public class DebugData
    {
        private String data;

        public DebugData(String data)
        {
            this.data = data;
        }

        /// <summary>
        /// Getter only; the string is never replaced after construction.
        /// </summary>
        public String Data {
            get
            {
                return this.data;
            }
        }
    }
}
