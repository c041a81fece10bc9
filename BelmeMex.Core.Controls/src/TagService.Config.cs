using Torvevel.Logger;
using Torvevel.MessageBox;
using System.Runtime.CompilerServices;
using System.Windows;
using static BelmeMex.Core.Services.TagService.TagService;
using MessageBox = Torvevel.MessageBox.TorvevelMessageBox;
