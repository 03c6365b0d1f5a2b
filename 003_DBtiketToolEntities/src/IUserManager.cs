#region Using Directives

using System.Xml.Serialization;
using System.Security.Cryptography;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Caching.Cryptography;

#endregion

namespace DBtiketTool.Entities
{
	#region UserManager Class

	/// <summary>
	/// Interface IUserManager
	/// </summary>
	public interface IUserManager
	{

            /// <summary>
            /// Gets or Sets DBSecUserManager AdminType for Field AdminType
            /// </summary>
            string AdminType { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager OriginalAdminType for Field AdminType
            /// </summary>
            string OriginalAdminType { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName1 for Field SafeName1
            /// </summary>
            string SafeName1 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName2 for Field SafeName2
            /// </summary>
            string SafeName2 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName3 for Field SafeName3
            /// </summary>
            string SafeName3 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName4 for Field SafeName4
            /// </summary>
            string SafeName4 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName5 for Field SafeName5
            /// </summary>
            string SafeName5 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName6 for Field SafeName6
            /// </summary>
            string SafeName6 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName7 for Field SafeName7
            /// </summary>
            string SafeName7 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName8 for Field SafeName8
            /// </summary>
            string SafeName8 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName9 for Field SafeName9
            /// </summary>
            string SafeName9 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName10 for Field SafeName10
            /// </summary>
            string SafeName10 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName11 for Field SafeName11
            /// </summary>
            string SafeName11 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName12 for Field SafeName12
            /// </summary>
            string SafeName12 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName13 for Field SafeName13
            /// </summary>
            string SafeName13 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName14 for Field SafeName14
            /// </summary>
            string SafeName14 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName15 for Field SafeName15
            /// </summary>
            string SafeName15 { get; set; }
            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName16 for Field SafeName16
            /// </summary>
            string SafeName16 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName17 for Field SafeName17
            /// </summary>
            string SafeName17 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName18 for Field SafeName18
            /// </summary>
            string SafeName18 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName19 for Field SafeName19
            /// </summary>
            string SafeName19 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName20 for Field SafeName20
            /// </summary>
            string SafeName20 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName21 for Field SafeName21
            /// </summary>
            string SafeName21 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName22 for Field SafeName22
            /// </summary>
            string SafeName22 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName23 for Field SafeName23
            /// </summary>
            string SafeName23 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName24 for Field SafeName24
            /// </summary>
            string SafeName24 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName25 for Field SafeName25
            /// </summary>
            string SafeName25 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName26 for Field SafeName26
            /// </summary>
            string SafeName26 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName27 for Field SafeName27
            /// </summary>
            string SafeName27 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName28 for Field SafeName28
            /// </summary>
            string SafeName28 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName29 for Field SafeName29
            /// </summary>
            string SafeName29 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName30 for Field SafeName30
            /// </summary>
            string SafeName30 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName31 for Field SafeName31
            /// </summary>
            string SafeName31 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName32 for Field SafeName32
            /// </summary>
            string SafeName32 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName33 for Field SafeName33
            /// </summary>
            string SafeName33 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName34 for Field SafeName34
            /// </summary>
            string SafeName34 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName35 for Field SafeName35
            /// </summary>
            string SafeName35 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName36 for Field SafeName36
            /// </summary>
            string SafeName36 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName37 for Field SafeName37
            /// </summary>
            string SafeName37 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName38 for Field SafeName38
            /// </summary>
            string SafeName38 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName39 for Field SafeName39
            /// </summary>
            string SafeName39 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName40 for Field SafeName40
            /// </summary>
            string SafeName40 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName41 for Field SafeName41
            /// </summary>
            string SafeName41 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName42 for Field SafeName42
            /// </summary>
            string SafeName42 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName43 for Field SafeName43
            /// </summary>
            string SafeName43 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName44 for Field SafeName44
            /// </summary>
            string SafeName44 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName45 for Field SafeName45
            /// </summary>
            string SafeName45 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName46 for Field SafeName46
            /// </summary>
            string SafeName46 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName47 for Field SafeName47
            /// </summary>
            string SafeName47 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName48 for Field SafeName48
            /// </summary>
            string SafeName48 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName49 for Field SafeName49
            /// </summary>
            string SafeName49 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName50 for Field SafeName50
            /// </summary>
            string SafeName50 { get; set; }

            /// <summary>
            /// Gets or Sets DBSecUserManager SafeName51 for Field SafeName51
            /// </summary>
            string SafeName51 { get; set; }

            /// <summary>
            /// Clone Method
            /// </summary>
            /// <returns>object</returns>
            object Clone();
	}

	#endregion
}
