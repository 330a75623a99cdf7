/*
 * Marks a posted data parameter as either a plain field or a file.
 */
namespace norleVo.Services
{
	internal enum PostDataParamType
	{
		Field,
		File
	}
}
