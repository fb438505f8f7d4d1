/*
 * Holds one string entry's id, caption and field name, each a plain wrapper over a private field
 * that starts as an empty string.
 */
using System;

namespace VELLAVO.Class
{
    public class SystemStringDefine
    {
        public string Id { get { return id; } set { id = value; } }
        public string Caption { get { return caption; } set { caption = value; } }
        public string FieldName { get { return fieldname; } set { fieldname = value; } }
        private string id = "";
        private string caption = "";
        private string fieldname = "";
    }
}
