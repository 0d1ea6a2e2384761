/* Stand-in for Windows' User32.dll, built into libUser32.so: it hands each call on to the
   handlers that stubs/EditControl.cs sets. */
#include <stdint.h>

static int32_t (*caretPos)(int32_t *point);
static intptr_t (*sendMessage)(intptr_t, int32_t, intptr_t, intptr_t);

void SetHandlers(void *onCaretPos, void *onSendMessage)
{
    caretPos = onCaretPos;
    sendMessage = onSendMessage;
}

int32_t GetCaretPos(int32_t *point)
{
    return caretPos(point);
}

intptr_t SendMessage(intptr_t hWnd, int32_t msg, intptr_t wParam, intptr_t lParam)
{
    return sendMessage(hWnd, msg, wParam, lParam);
}
