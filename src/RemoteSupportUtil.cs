/*
 * Declares RemoteSupportUtil in the SolreRia namespace as a class with no members.
 */
using System.Management;
using System.Diagnostics.Eventing.Reader;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security;
using System.Windows.Forms;
using SolreRia;
using System.Security.Principal;
using System.Web;
using System.Web.Script.Serialization;
using System.Runtime.Serialization.Json;
using System.Web.SessionState;


namespace SolreRia
{
    class RemoteSupportUtil
    {
    }
}
