/*
 * Runs ZipUtil from the command line: zip an archive from files, or unzip to a folder.
 */
#:project ../src/ZipUtil.csproj
if (args[0] == "zip") ZipUtil.Zip(args[1], args[2..]);
else if (args[0] == "unzip") ZipUtil.Unzip(args[1], args[2]);
