global using Microsoft.FSharp.Core;
global using Microsoft.FSharp.Collections;
