/* nkf32.dll の代わり (stand-in): Windows の nkf32.dll はここでは読めないので、Form1 が呼ぶ三つの
 * 関数だけを持ち、判別は Debian の nkf コマンド (nkf --guess) に任せる。libnkf32.so としてビルドし、
 * Mono が DllImport("nkf32.dll") として exe の隣から読む。 */
#include <spawn.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

extern char **environ;

static char options[256];
static int kanjiCode = -1;

/* 与えられたオプションを覚えておき、次の NkfConvert で nkf に渡す。 */
int SetNkfOption(const char *optStr)
{
    strncpy(options, optStr, sizeof(options) - 1);
    return 0;
}

/* NUL で終わる inStr を nkf に判別させる。変換はしないので outStr は空にする。 */
void NkfConvert(char *outStr, const char *inStr)
{
    /* NkfGetKanjiCode の値の順に並べる。ASCII は JIS と同じく 2 (呼び手が ESC で分ける)。 */
    static const char *names[] = { "Shift_JIS", "EUC-JP", "ISO-2022-JP", "UTF-8", "UTF-16 LE", "UTF-16 BE" };
    int in[2], out[2];
    pid_t pid;
    char guess[64] = "";
    size_t length = strlen(inStr), got = 0;
    ssize_t n;
    posix_spawn_file_actions_t actions;
    char *argv[] = { "nkf", options, "--guess", NULL };

    outStr[0] = '\0';
    kanjiCode = -1;
    if (pipe(in) != 0 || pipe(out) != 0) return;
    posix_spawn_file_actions_init(&actions);
    posix_spawn_file_actions_adddup2(&actions, in[0], 0);
    posix_spawn_file_actions_adddup2(&actions, out[1], 1);
    posix_spawn_file_actions_addclose(&actions, in[1]);
    posix_spawn_file_actions_addclose(&actions, out[0]);
    if (posix_spawnp(&pid, "nkf", &actions, NULL, argv, environ) != 0) pid = -1;
    posix_spawn_file_actions_destroy(&actions);
    close(in[0]);
    close(out[1]);
    while (pid > 0 && length > 0 && (n = write(in[1], inStr, length)) > 0)
    {
        inStr += n;
        length -= n;
    }
    close(in[1]);
    while (got < sizeof(guess) - 1 && (n = read(out[0], guess + got, sizeof(guess) - 1 - got)) > 0) got += n;
    close(out[0]);
    if (pid > 0) waitpid(pid, NULL, 0);

    for (int i = 0; i < 6; i++)
    {
        if (strncmp(guess, names[i], strlen(names[i])) == 0) kanjiCode = i;
    }
    if (strncmp(guess, "ASCII", 5) == 0) kanjiCode = 2;
}

/* 最後の NkfConvert で判別した文字コード。わからなければ -1。 */
int NkfGetKanjiCode(void)
{
    return kanjiCode;
}
