namespace IxteLor
{
    /// <summary>
    /// Text table for AboutBox. Keys are fixed offsets, not a dense index: only the listed cases
    /// return text, and any other offset, such as 1, returns null.
    /// </summary>
    internal static class StringLookup
    {
        internal static string GetString(int offset)
        {
            switch (offset)
            {
                // Offsets 0, 178 and 250 are font family names shared by many controls, so
                // changing one changes every control that uses it.
                case 0:
                    return "Microsoft Sans Serif";
                case 44:
                    return "label14";
                case 62:
                    return "Thank you for choosing Lorrono PDF Splitter";
                case 178:
                    return "Calibri Light";
                case 208:
                    return "groupBox2";
                case 230:
                    return "About Us";
                case 250:
                    return "Lucida Sans Unicode";
                case 292:
                    return "label13";
                // This is not shown text but a resource key, looked up through
                // ComponentResourceManager. Offsets 1190 and 1314 are the same kind and must match
                // their resource names exactly.
                case 310:
                    return "label13.Text";
                case 338:
                    return "groupBox1";
                case 360:
                    return "Product Information";
                case 408:
                    return "linkLabel3";
                case 432:
                    return "http://www.splitter-vendor.example";
                case 498:
                    return "label10";
                // Default licence row. AboutBox keeps this text because its Load never overwrites
                // row 3.
                case 516:
                    return "Unregistered/Final";
                case 584:
                    return "label12";
                case 602:
                    return "label11";
                case 620:
                    return "v5.3.4";
                case 630:
                    return "label15";
                case 648:
                    return "Website :";
                case 670:
                    return "linkLabel2";
                case 694:
                    return "sales@splitter-vendor.example";
                case 748:
                    return "label16";
                case 766:
                    return "Lorrono PDF Splitter";
                case 840:
                    return "linkLabel1";
                case 864:
                    return "support@splitter-vendor.example";
                case 922:
                    return "label4";
                case 938:
                    return "License :";
                case 972:
                    return "label3";
                case 988:
                    return "Version :";
                case 1010:
                    return "label17";
                case 1028:
                    return "Sales Email :";
                case 1060:
                    return "label2";
                case 1076:
                    return "Product Name :";
                case 1108:
                    return "label18";
                case 1126:
                    return "Support Email :";
                case 1160:
                    return "btnClose";
                case 1180:
                    return "&OK";
                case 1190:
                    return "pictureBox1.Image";
                case 1228:
                    return "pictureBox1";
                case 1254:
                    return "label19";
                case 1270:
                    return "All rights reserved.";
                case 1314:
                    return "$this.Icon";
                case 1338:
                    return "AboutBox";
                case 1358:
                    return "About Us";
                default:
                    return null;
            }
        }
    }
}
