/*
 * Holds one named part of a multipart form post: a plain field carries a value, while a file part
 * built with the second constructor also carries the file name.
 */
using System;

namespace norleVo.Services
{
    class PostDataParam
    {
        public PostDataParam(string name, string value, PostDataParamType type)
        {
            Name = name;
            Value = value;
            Type = type;
        }

        public PostDataParam(string name, string value, string filename, PostDataParamType type)
            : this(name, value, type)
        {
            FileName = filename;
        }

        public string Name;
        public string FileName;
        public string Value;
        public PostDataParamType Type;

    }
}
