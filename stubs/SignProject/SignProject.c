/*
 * Stand-in for SignProject.dll, the native licence and signing library for Windows that
 * MainForm imports (SignProj, GetLicenseType). Built with gcc as libSignProject.so, which
 * Mono loads for "SignProject.dll". The licence check stays in force: SignProj always
 * refuses (non-zero) and GetLicenseType always answers 0, no licence. No key, switch,
 * setting or date passes it.
 */

int SignProj(const char *input, const char *userName, const char *licenseKey, const char *productCode, const char *output)
{
    return 1;
}

int GetLicenseType(const char *input, const char *userName, const char *licenseKey)
{
    return 0;
}
