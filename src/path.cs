using Google.Protobuf.Reflection;
using global::System;
using global::System.IO;
