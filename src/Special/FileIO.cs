/*
 * Copies a directory tree recursively. Each call creates the target folder if needed, copies its
 * files while overwriting any with the same name, then recurses into each subfolder under the same
 * name in the target.
 */
using System.IO;

namespace Special
{
    /// <summary>
    /// 文件操作
    /// </summary>
    class FileIO
    {
        /// <summary>
        /// 复制目录及其所有子目录和文件
        /// </summary>
        public void CopyDir(string srcPath, string aimPath)
        {
            if (!Directory.Exists(aimPath))
            {
                Directory.CreateDirectory(aimPath);
            }
            foreach (string file in Directory.GetFiles(srcPath))
            {
                File.Copy(file, Path.Combine(aimPath, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(srcPath))
            {
                CopyDir(dir, Path.Combine(aimPath, Path.GetFileName(dir)));
            }
        }
    }
}
