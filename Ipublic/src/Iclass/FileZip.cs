/*
 * Zips one file into a .zip beside it and unzips an archive into a directory with SharpZipLib,
 * reporting a missing file or a zip failure through a message box instead of throwing. CreateZip
 * returns the archive path through its out parameter, or null when the source file is missing.
 * ExtractZip checks that the archive exists and has a .zip extension before extracting.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using SkqExtensions;


namespace Ipublic.Iclass
{
    /// <summary>
    /// 文件压缩与解压类
    /// </summary>
    public class FileZip
    {
        /// <summary>
        /// 压缩文件（供调用）
        /// </summary>
        /// <param name="sFileToZip">sFileToZip:待压缩文件</param>
        /// <param name="zipFileName">zipFileName:output 压缩后的文件名，是绝对路径的</param>
         public static void CreateZip(string sFileToZip,out string  zipFileName)
        {
              //判断要代压缩的文件是否存在
            if (!File.Exists(sFileToZip))
            {
                // Execution stops here; no archive is created for a missing file.
                SkqMess.Message("没有找到待压缩文件：" + sFileToZip);
                // The out parameter must be assigned on every path, so callers have to test for
                // null here.
                zipFileName = null;
                return;
            }

            //压缩文件名
            zipFileName = Path.ChangeExtension(sFileToZip, ".zip");
            //如果文件存在，先删掉在重建
            if (File.Exists(zipFileName))
            {
                File.Delete(zipFileName);
            }
            //根据压缩文件名建立文件流
            using (FileStream ZipFileStream = File.Create(zipFileName))
            {
                //建立压缩流
                using (ZipOutputStream s = new ZipOutputStream(ZipFileStream))
                {
                    using (FileStream fs = new System.IO.FileStream(sFileToZip, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        // The entry holds only the part after the last backslash, so the archive
                        // has no folders; if there is no backslash, LastIndexOf gives -1 and the
                        // whole string is used.
                        string path = sFileToZip.Substring(sFileToZip.LastIndexOf("\\") + 1);
                        ZipEntry entry = new ZipEntry(path);//将文件原始目录结构创建进去
                        s.PutNextEntry(entry);
                        s.SetLevel(5);// 设置压缩级别
                        byte[] buffer = new byte[2048];
                        int size = 0;
                        try //将文件流写如压缩文件
                        {
                            // The loop ends when Read returns 0, so the last pass writes an empty
                            // chunk.
                            do
                            {
                                size = fs.Read(buffer, 0, buffer.Length);
                                s.Write(buffer, 0, size);
                            } while (size > 0);
                        }
                        catch (ZipException ex)
                        {
                            // Only ZipException is caught here; I/O errors while reading or
                            // writing still propagate to the caller.
                            SkqMess.Message("压缩文件失败：\r\n" + ex);
                        }
                        fs.Close();
                    }
                    // Finish writes the archive's closing directory, which the zip needs in order
                    // to be readable.
                    s.Finish();
                    s.Close();
                }
                ZipFileStream.Close();
            }

        }
        /// <summary>
        /// 解压功能(解压压缩文件到指定目录)
        /// </summary>
        /// <param name="zipFileName"></param>
        /// <param name="targetDirectory"></param>
        public static void ExtractZip(string  zipFileName,string targetDirectory)
        {
             //判断ZIP压缩文件是否存在
            if (!File.Exists(zipFileName))
            {
                SkqExtensions.SkqMess.Message(string.Format("压缩文件不存在："+ zipFileName));
                return;
            }
            //判断文件是否是ZIP压缩文件
            if (Path.GetExtension(zipFileName).ToUpper() != ".ZIP")
            {
                SkqExtensions.SkqMess.Message("当前文件不是ZIP文件");
                return;
            }
            try
            {
                FastZip fastZip = new FastZip();

                // The empty filter string places no name restriction on the entries.
                fastZip.ExtractZip(zipFileName, targetDirectory, "");
            }
            catch (ZipException ex)
            {
                SkqExtensions.SkqMess.Message("解压文件失败：\r\n" + ex);
            }
        }
    }

}
