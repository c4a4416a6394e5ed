using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace PtzControllerV4.info.prisania.www;

[GeneratedCode("System.Web.Services", "4.8.4084.0")]
public delegate void InstallAppCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
