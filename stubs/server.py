#!/usr/bin/env python3
"""Stand-in for every remote host the program talks to: the blog service's
login, blog, ranking, footprint ("peta"), amember, now (follow/post), group and
search hosts, the page-rank query host, the licence server (which always
refuses) and the Twitter / mixi status APIs.  Test use only.

It is an HTTP proxy (default 127.0.0.1:8089; port from argv[1] or STUB_PORT).
Plain http comes in with an absolute URI; https comes in through CONNECT and is
decrypted with a leaf certificate signed by a CA made with `openssl` in
stubs/.ca/ (made once, then reused) and registered for Mono with
`cert-sync --user`.  Requests to the proxy's own address get a small "ready"
page and the test-only control address:
  GET  /_control/state   the state below as JSON
  POST /_control/seed    JSON body replaces the whole state; returns it
  POST /_control/reset   reloads the seed file; returns the state
Every page is built from the in-memory state.  The pages hold exactly the
markup that the regular expressions in src/ read.

State (seed.json has the same shape; missing keys get the defaults below):
{
  "peta_limit": 500,                 footprints one member may give per day
  "members": {
    "<id>": {
      "nickname": "", "password": "",   login takes exactly this password
      "image": "http://stat.ameba.jp/user_images/<id>.png",
      "blog_id": 0, "blog_title": "",
      "profile": {"sex": 0|1, "hometown": n, "job": n, "blood": n,
                  "age": n, "text": "", "keywords": []},
      "flags": {"refuse_peta": false, "refuse_like": false,
                "no_amember": false, "show_favorites": true,
                "show_readers": true},
      "articles": [{"id": "10000000001", "title": "", "theme": "",
                    "date": "YYYY-MM-DD HH:MM:SS", "body": "<html>",
                    "likes": ["<id>"]}],
      "readers":   ["<id>"],         who reads this blog
      "favorites": [{"id": "<id>", "blogId": n, "publicType": "0",
                     "secret": 0, "mail": 0}],   blogs this member reads
      "follows": ["<id>"], "followers": ["<id>"],          (now)
      "footprints": [{"id": "<from>", "origin": "ブログから|グルっぽから|"
                      "なうから|プロフィールから|", "date": "..."}],  received
      "footprints_given": [{"id": "<to>", "service": "blog|now|profile|"
                            "group|...", "date": "..."}],
      "amembers": ["<id>"],          amembers this member approved
      "amember_applied": ["<id>"],   members this member applied to
      "amember_pending": ["<id>"]    applications waiting for this member
    }
  },
  "groups": {"<groupId>": {"name": "", "members": ["<id>"]}},
  "ranking": {"daily": ["<id>"], "monthly": ["<id>"],
              "categories": [{"name": "", "path": "gr/x", "ids": ["<id>"]}]},
  "social_tokens": {"twitter": ["<token>"], "mixi": ["<token>"]},
  -- records written by the stand-in (tests assert on them) --
  "posts": {"now": [{"id", "text", "date"}],
            "twitter": [{"token", "text", "date"}], "mixi": [...]},
  "logins": [{"id", "password", "ok", "date"}], "logouts": [{"id", "date"}],
  "favorite_deletes": [{"user", "blogName", "blogId", "publicType", "ok",
                        "date"}],
  "entry_updates": [{"user", "entry_id", "entry_created_datetime", "ok",
                     "date"}],
  "amember_applications": [{"user", "target", "notSendMail", "notShow",
                            "date"}],
  "images": {"<key>": {"number": "1234", "id": "<target>",
                       "kind": "reader|amember", "user": "<id>"}},
  "sessions": {"<sid cookie>": {"id", "struts_token", "now_token",
                                "peta_tokens": {"<token>": "<target>"}}}
}
/_control/seed keeps the current sessions when its body has no "sessions";
/_control/reset always keeps them (so a logged-in client stays logged in).
"""
import hashlib
import html
import http.server
import json
import os
import random
import re
import secrets
import ssl
import struct
import subprocess
import sys
import threading
import zlib
from datetime import datetime
from http.cookies import SimpleCookie
from urllib.parse import parse_qs, urlsplit, unquote

HERE = os.path.dirname(os.path.abspath(__file__))
PORT = int(sys.argv[1] if len(sys.argv) > 1 else os.environ.get("STUB_PORT", "8089"))
SEED = sys.argv[2] if len(sys.argv) > 2 else os.environ.get(
    "STUB_SEED", os.path.join(HERE, "seed.json"))
CA_DIR = os.path.join(HERE, ".ca")

HOSTS = ["www.ameba.jp", "ameba.jp", "ranking.ameba.jp", "ameblo.jp",
         "blog.ameba.jp", "peta.ameba.jp", "ucsamember.ameba.jp",
         "now.ameba.jp", "group.ameba.jp", "search.ameba.jp",
         "search.profile.ameba.jp", "profile.ameba.jp", "stat.ameba.jp",
         "toolbarqueries.google.co.jp", "license.example",
         "api.twitter.com", "api.mixi-platform.com"]

PER_PAGE = {"ranking": 10, "reader": 20, "list": 20, "entrylist": 10,
            "peta": 20, "amember": 10, "now": 20, "group": 20, "search": 50}
ORIGINS = {"blog": "ブログから", "now": "なうから", "profile": "プロフィールから",
           "group": "グルっぽから"}

LOCK = threading.RLock()
STATE = {}


# ---------------------------------------------------------------- state

def now():
    return datetime.now().strftime("%Y-%m-%d %H:%M:%S")


def today():
    return datetime.now().strftime("%Y-%m-%d")


def md5(s):
    return hashlib.md5(s.encode("utf-8")).hexdigest()


def normalize(st):
    st.setdefault("peta_limit", 500)
    st.setdefault("members", {})
    st.setdefault("groups", {})
    rk = st.setdefault("ranking", {})
    for k in ("daily", "monthly", "categories"):
        rk.setdefault(k, [])
    st.setdefault("social_tokens", {}).setdefault("twitter", [])
    st["social_tokens"].setdefault("mixi", [])
    posts = st.setdefault("posts", {})
    for k in ("now", "twitter", "mixi"):
        posts.setdefault(k, [])
    for k in ("logins", "logouts", "favorite_deletes", "entry_updates",
              "amember_applications"):
        st.setdefault(k, [])
    st.setdefault("images", {})
    st.setdefault("sessions", {})
    for i, (mid, m) in enumerate(st["members"].items()):
        m.setdefault("nickname", mid)
        m.setdefault("password", "")
        m.setdefault("image", "http://stat.ameba.jp/user_images/%s.png" % mid)
        m.setdefault("blog_id", 1001 + i)
        m.setdefault("blog_title", mid + "のブログ")
        p = m.setdefault("profile", {})
        for k, v in (("sex", 0), ("hometown", 0), ("job", 0), ("blood", 0),
                     ("age", 20), ("text", ""), ("keywords", [])):
            p.setdefault(k, v)
        f = m.setdefault("flags", {})
        for k, v in (("refuse_peta", False), ("refuse_like", False),
                     ("no_amember", False), ("show_favorites", True),
                     ("show_readers", True)):
            f.setdefault(k, v)
        for k in ("articles", "readers", "favorites", "follows", "followers",
                  "footprints", "footprints_given", "amembers",
                  "amember_applied", "amember_pending"):
            m.setdefault(k, [])
        for a in m["articles"]:
            a["id"] = str(a["id"])
            a.setdefault("title", "")
            a.setdefault("theme", "")
            a.setdefault("date", now())
            a.setdefault("body", "")
            a.setdefault("likes", [])
        for fv in m["favorites"]:
            t = st["members"].get(fv["id"])
            fv.setdefault("blogId", t.get("blog_id", 0) if t else 0)
            fv.setdefault("publicType", "0")
            fv.setdefault("secret", 0)
            fv.setdefault("mail", 0)
    # blog ids of members not given one must still be filled in favorites
    for m in st["members"].values():
        for fv in m["favorites"]:
            if fv["blogId"] == 0 and fv["id"] in st["members"]:
                fv["blogId"] = st["members"][fv["id"]]["blog_id"]
    return st


def load_seed():
    with open(SEED, encoding="utf-8") as f:
        return normalize(json.load(f))


def member(mid):
    return STATE["members"].get(mid)


def session_of(req):
    sid = req.cookies.get("sid")
    s = STATE["sessions"].get(sid) if sid else None
    if s and s["id"] in STATE["members"]:
        return s
    return None


def current(req):
    s = session_of(req)
    return s["id"] if s else None


def nick(mid):
    m = member(mid)
    return m["nickname"] if m else mid


def newest_first(items):
    return sorted(items, key=lambda x: x["date"], reverse=True)


def paged(items, page, size):
    try:
        page = max(1, int(page))
    except (TypeError, ValueError):
        page = 1
    start = (page - 1) * size
    return page, items[start:start + size], start + size < len(items)


def find_article(mid, eid):
    m = member(mid)
    if not m:
        return None
    for a in m["articles"]:
        if a["id"] == eid:
            return a
    return None


# ---------------------------------------------------------------- pages

class Resp:
    def __init__(self, body, status=200, ctype="text/html; charset=utf-8", headers=None):
        self.body = body if isinstance(body, bytes) else body.encode("utf-8")
        self.status = status
        self.ctype = ctype
        self.headers = headers or []


def e(s):
    return html.escape(str(s), quote=True)


def page(title, body, status=200, headers=None):
    return Resp('<!DOCTYPE html>\n<html lang="ja">\n<head><meta charset="utf-8">'
                '<title>%s</title></head>\n<body>\n%s\n</body>\n</html>\n'
                % (e(title), body), status, headers=headers)


def not_found(what="ページ"):
    return page("ページが見つかりません",
                "<h1>ページが見つかりません</h1>\n<p>not found: %s</p>" % e(what), 404)


def need_login():
    return page("ログインしてください", "<h1>ログインしてください</h1>\n"
                "<p>この操作にはログインが必要です。</p>", 403)


def paging_area(has_next, next_href):
    if has_next:
        nxt = '<a class="next" href="%s">次へ</a>' % e(next_href)
    else:
        nxt = '<span class="next disabled">次へ</span>'
    return '<div class="pagingArea">%s</div>' % nxt


# ---------------------------------------------------------------- PNG

SEGS = {"0": "abcdef", "1": "bc", "2": "abged", "3": "abgcd", "4": "fgbc",
        "5": "afgcd", "6": "afgedc", "7": "abc", "8": "abcdefg", "9": "abcdfg"}


def png(width, height, pixels):
    """pixels: bytearray of width*height grey values (0 black, 255 white)."""
    raw = b"".join(b"\x00" + bytes(pixels[y * width:(y + 1) * width])
                   for y in range(height))

    def chunk(kind, data):
        return (struct.pack(">I", len(data)) + kind + data
                + struct.pack(">I", zlib.crc32(kind + data) & 0xffffffff))
    return (b"\x89PNG\r\n\x1a\n"
            + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 0, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(raw)) + chunk(b"IEND", b""))


def digits_png(number):
    w, h = 120, 40
    px = bytearray([255] * (w * h))

    def rect(x, y, rw, rh):
        for yy in range(y, min(h, y + rh)):
            for xx in range(x, min(w, x + rw)):
                px[yy * w + xx] = 0
    dw, dh, t, top = 18, 30, 4, 5
    for i, ch in enumerate(number):
        x0 = 8 + i * 28
        half = dh // 2
        segs = {"a": (x0, top, dw, t), "b": (x0 + dw - t, top, t, half),
                "c": (x0 + dw - t, top + half, t, half),
                "d": (x0, top + dh - t, dw, t), "e": (x0, top + half, t, half),
                "f": (x0, top, t, half), "g": (x0, top + half - t // 2, dw, t)}
        for s in SEGS.get(ch, ""):
            rect(*segs[s])
    return png(w, h, px)


def avatar_png(mid):
    g = int(md5(mid)[:2], 16) // 2 + 64
    return png(16, 16, bytearray([g] * 256))


def new_image(kind, target, user):
    key = secrets.token_hex(8)
    STATE["images"][key] = {"number": "%04d" % random.randint(0, 9999),
                            "id": target, "kind": kind, "user": user}
    return key


# ---------------------------------------------------------------- www.ameba.jp

def h_www(req):
    if req.path == "/login.do" and req.method == "POST":
        mid = req.form.get("amebaId", "")
        pw = req.form.get("password", "")
        m = member(mid)
        ok = bool(m) and pw != "" and pw == m["password"]
        STATE["logins"].append({"id": mid, "password": pw, "ok": ok, "date": now()})
        if not ok:
            return page("ログインエラー", '<h1>ログインできませんでした</h1>\n'
                        '<p class="error">アメーバIDまたはパスワードが違います。</p>')
        sid = secrets.token_hex(16)
        STATE["sessions"][sid] = {"id": mid, "struts_token": secrets.token_hex(16),
                                  "now_token": secrets.token_hex(10).upper(),
                                  "peta_tokens": {}}
        body = ('<div class="profImg"><a href="http://profile.ameba.jp/%s/">'
                '<img src="%s" alt=""></a></div>\n'
                '<p class="nickname"><a href="http://profile.ameba.jp/%s/">%s</a></p>\n'
                '<p>ログインしました。</p>' % (e(mid), e(m["image"]), e(mid), e(m["nickname"])))
        return page("マイページ", body,
                    headers=[("Set-Cookie", "sid=%s; Domain=.ameba.jp; Path=/" % sid)])
    if req.path == "/logout.do":
        sid = req.cookies.get("sid")
        s = STATE["sessions"].pop(sid, None) if sid else None
        STATE["logouts"].append({"id": s["id"] if s else "", "date": now()})
        return page("ログアウト", "<p>ログアウトしました。</p>", headers=[
            ("Set-Cookie", "sid=; Domain=.ameba.jp; Path=/; Expires=Thu, 01 Jan 1970 00:00:00 GMT")])
    return not_found(req.path)


# ---------------------------------------------------------------- ranking

def h_ranking(req):
    rk = STATE["ranking"]
    if req.path == "/genre/category":
        items = "\n".join('<dt class="category"><a href="http://ranking.ameba.jp/%s">%s</a></dt>'
                          % (e(c["path"]), e(c["name"])) for c in rk["categories"])
        return page("ジャンル一覧", "<h1>ジャンル一覧</h1>\n<dl>\n%s\n</dl>" % items)
    ids = None
    name = ""
    if req.path == "/genre/daily":
        ids, name = rk["daily"], "デイリー総合"
    elif req.path == "/genre/monthly":
        ids, name = rk["monthly"], "月間総合"
    else:
        for c in rk["categories"]:
            if req.path == "/" + c["path"]:
                ids, name = c["ids"], c["name"]
    if ids is None:
        return not_found(req.path)
    pg, part, more = paged(ids, req.query.get("page"), PER_PAGE["ranking"])
    start = (pg - 1) * PER_PAGE["ranking"]
    rows = "\n".join('<dl class="rankItem"><dd class="rank">%d位</dd>'
                     '<dd class="title"><a href="http://ameblo.jp/%s/">%s</a></dd></dl>'
                     % (start + i + 1, e(i_d), e(member(i_d)["blog_title"] if member(i_d) else i_d))
                     for i, i_d in enumerate(part))
    return page(name + "ランキング", "<h1>%sランキング</h1>\n%s\n%s"
                % (e(name), rows or "<p>ランキングはありません。</p>",
                   paging_area(more, "%s?page=%d" % (req.path, pg + 1))))


# ---------------------------------------------------------------- ameblo.jp

def h_ameblo(req):
    mt = re.match(r"^/([A-Za-z0-9_\-]+)/(.*)$", req.path)
    if not mt or not member(mt.group(1)):
        return not_found(req.path)
    mid, rest = mt.group(1), mt.group(2)
    m = member(mid)
    arts = newest_first(m["articles"])
    if rest in ("", "index.html"):
        parts = ['<h1 class="blogTitle"><a href="http://ameblo.jp/%s/">%s</a></h1>'
                 % (e(mid), e(m["blog_title"]))]
        if arts:
            a = arts[0]
            parts.append('<div class="entry"><h2 class="entryTitle"><a href="http://ameblo.jp/%s/entry-%s.html">%s</a></h2>\n'
                         '<span class="date">%s</span> <span class="theme">%s</span>\n'
                         '<div class="entryBody">%s</div></div>'
                         % (e(mid), e(a["id"]), e(a["title"]), e(a["date"]), e(a["theme"]), a["body"]))
        else:
            parts.append("<p>記事はありません。</p>")
        if m["flags"]["show_favorites"]:
            parts.append('<div class="side"><h3>お気に入りブログ</h3><ul>%s</ul></div>'
                         % "".join('<li><a href="http://ameblo.jp/%s/">%s</a></li>' % (e(f["id"]), e(f["id"]))
                                   for f in m["favorites"]))
        if m["flags"]["show_readers"]:
            parts.append('<div class="side"><h3>このブログの読者</h3><p>読者数：%d人</p>'
                         '<p><a href="http://ameblo.jp/%s/reader-1.html">読者一覧</a></p></div>'
                         % (len(m["readers"]), e(mid)))
        return page(m["blog_title"], "\n".join(parts))
    r = re.match(r"^reader-(\d+)\.html$", rest)
    if r:
        public = [x for x in m["readers"] if not is_secret_reader(x, mid)]
        pg, part, more = paged(public, r.group(1), PER_PAGE["reader"])
        items = "\n".join('<li><h2><a href="http://ameblo.jp/%s/">%s</a></h2></li>'
                          % (e(x), e(nick(x))) for x in part)
        nxt = ('<p><a class="next" href="http://ameblo.jp/%s/reader-%d.html">次へ</a></p>'
               % (e(mid), pg + 1)) if more else ""
        return page("このブログの読者一覧",
                    '<h1><span class="listPageTitle">このブログの読者一覧</span></h1>\n<ul>\n%s\n</ul>\n%s'
                    % (items, nxt))
    r = re.match(r"^entrylist-(\d+)\.html$", rest)
    if r:
        pg, part, more = paged(arts, r.group(1), PER_PAGE["entrylist"])
        items = "\n".join('<div class="entryItem"><h1><a href="http://ameblo.jp/%s/entry-%s.html">%s</a></h1>'
                          '<span class="entryDate">%s</span></div>'
                          % (e(mid), e(a["id"]), e(a["title"]), e(a["date"])) for a in part)
        nxt = ('<a class="pagingNext" href="http://ameblo.jp/%s/entrylist-%d.html">次ページ</a>'
               % (e(mid), pg + 1)) if more else ""
        return page("記事一覧", "<article>\n%s\n%s\n</article>" % (items, nxt))
    r = re.match(r"^entry-(\d+)\.html$", rest)
    if r:
        a = find_article(mid, r.group(1))
        if not a:
            return not_found(req.path)
        return page(a["title"],
                    '<h1 class="articleTitle">%s</h1>\n'
                    '<span class="articleTime"><time datetime="%s">%s</time></span>\n'
                    '<span class="articleTheme"><a href="http://ameblo.jp/%s/entrylist-1.html">%s</a></span>\n'
                    '<div class="articleText">%s</div><!--/articleText-->'
                    % (e(a["title"]), e(a["date"].replace(" ", "T")), e(a["date"]),
                       e(mid), e(a["theme"]), a["body"]))
    return not_found(req.path)


def is_secret_reader(reader, blog):
    r = member(reader)
    if not r:
        return False
    return any(f["id"] == blog and int(f.get("secret", 0)) for f in r["favorites"])


# ---------------------------------------------------------------- blog.ameba.jp

def list_page(req, user, title, rows, base):
    s = session_of(req)
    pg, part, more = paged(rows, req.query.get("pageID"), PER_PAGE["list"])
    maxp = max(1, (len(rows) + PER_PAGE["list"] - 1) // PER_PAGE["list"])
    items = "\n".join('<li><a href="http://ameblo.jp/%s/">%s</a> '
                      '<a href="#" onclick="removeBox(this,\'%s\',\'%s\',\'%s\');return false;">削除</a></li>'
                      % (e(r["id"]), e(nick(r["id"])), e(r["blogId"]), e(r["id"]), e(r["publicType"]))
                      for r in part)
    hidden = "\n".join('<input type="hidden" class="hiddenInput" name="%s" value="%d">' % kv
                       for kv in (("nowPage", pg), ("maxPage", maxp),
                                  ("prevPage", max(pg - 1, 0)), ("nextPage", pg + 1 if more else 0)))
    body = ('<h1>%s</h1>\n<form method="post" action="/ucs/blgfavorite/favoritedelete.do">\n'
            '<input type="hidden" name="org.apache.struts.taglib.html.TOKEN" value="%s">\n'
            '<ul class="blogList">\n%s\n</ul>\n%s\n%s\n</form>'
            % (e(title), e(s["struts_token"]), items, paging_area(more, "%s?pageID=%d" % (base, pg + 1)), hidden))
    return page(title, body)


def h_blog(req):
    p = req.path
    if p == "/ucs/img/inumber.do":
        return image(req)
    user = current(req)
    if not user:
        return need_login()
    m = member(user)
    if p == "/ucs/blgfavorite/favoritelist.do":
        return list_page(req, user, "読者になったブログ", m["favorites"], p)
    if p == "/ucs/reader/readerlist.do":
        rows = []
        for rid in m["readers"]:
            r = member(rid)
            rows.append({"id": rid, "blogId": r["blog_id"] if r else 0, "publicType": "0"})
        return list_page(req, user, "あなたのブログの読者", rows, p)
    if p == "/ucs/blgfavorite/favoritedelete.do" and req.method == "POST":
        f = req.form
        name = f.get("blogName", "")
        fav = next((x for x in m["favorites"] if x["id"] == name), None)
        ok = (f.get("org.apache.struts.taglib.html.TOKEN") == session_of(req)["struts_token"]
              and fav is not None and str(fav["blogId"]) == f.get("blogId")
              and fav["publicType"] == f.get("publicType"))
        STATE["favorite_deletes"].append({"user": user, "blogName": name, "blogId": f.get("blogId", ""),
                                          "publicType": f.get("publicType", ""), "ok": ok, "date": now()})
        if not ok:
            return page("エラー", "<p>削除できませんでした。</p>", 400)
        m["favorites"].remove(fav)
        t = member(name)
        if t and user in t["readers"]:
            t["readers"].remove(user)
        return page("削除しました", "<p>%s を読者になったブログから削除しました。</p>" % e(name))
    if p == "/ucs/entry/srventrylist.do":
        items = "\n".join('<li><a href="/ucs/entry/srventryupdateinput.do?id=%s">%s</a> %s</li>'
                          % (e(a["id"]), e(a["title"]), e(a["date"])) for a in newest_first(m["articles"]))
        return page("記事の編集・削除", "<h1>記事の編集・削除</h1>\n<ul>\n%s\n</ul>" % items)
    if p == "/ucs/entry/srventryupdateinput.do":
        return edit_form(req, user)
    if p == "/ucs/entry/srventryupdateend.do" and req.method == "POST":
        f = req.form
        a = find_article(user, f.get("entry_id", ""))
        dt = f.get("entry_created_datetime", "")
        try:
            datetime.strptime(dt, "%Y-%m-%d %H:%M:%S")
            good_date = True
        except ValueError:
            good_date = False
        themes = theme_list(m)
        tid = f.get("theme_id", "")
        ok = (a is not None and good_date and tid.isdigit() and 1 <= int(tid) <= len(themes)
              and f.get("org.apache.struts.taglib.html.TOKEN") == session_of(req)["struts_token"])
        STATE["entry_updates"].append({"user": user, "entry_id": f.get("entry_id", ""),
                                       "entry_created_datetime": dt, "ok": ok, "date": now()})
        if not ok:
            return page("エラー", "<p>記事を更新できませんでした。</p>", 400)
        a.update(date=dt, title=f.get("entry_title", ""), theme=themes[int(tid) - 1],
                 body=f.get("entry_text", ""))
        return page("更新しました", "<p>記事を更新しました。</p>")
    if p == "/iine/api/add.do" and req.method == "POST":
        t = member(req.form.get("amebaId", ""))
        a = find_article(req.form.get("amebaId", ""), req.form.get("entryId", ""))
        if not t or not a:
            return Resp("status=error", 404)
        if t["flags"]["refuse_like"]:
            return Resp("status=denied")
        if user in a["likes"]:
            return Resp("status=already")
        a["likes"].append(user)
        return Resp("status=success")
    if p == "/ucs/reader/readerinsertinput.do":
        return reader_input(user, req.query.get("bnm", ""), "")
    if p == "/ucs/reader/readerinsertend.do" and req.method == "POST":
        f = req.form
        bnm = f.get("bnm", "")
        t = member(bnm)
        if not t or bnm == user:
            return reader_input(user, bnm, "")
        if user in t["readers"]:
            return reader_input(user, bnm, "")
        img = STATE["images"].get(f.get("key", ""))
        if not img or img["kind"] != "reader" or img["id"] != bnm or img["user"] != user:
            return reader_input(user, bnm, '<p class="error">画像の数字が違います。</p>', 400)
        del STATE["images"][f["key"]]
        if f.get("inumber", "") != img["number"]:
            return reader_input(user, bnm, '<p class="error">画像の数字が違います。</p>', 400)
        t["readers"].append(user)
        m["favorites"].append({"id": bnm, "blogId": t["blog_id"], "publicType": "0",
                               "secret": int(f.get("secret") or 0), "mail": int(f.get("mail") or 0)})
        return page("読者登録", "<p>%s の読者登録が完了しました。</p>" % e(bnm))
    return not_found(p)


def reader_input(user, bnm, msg, status=200):
    t = member(bnm)
    if not t or bnm == user:
        return not_found(bnm)
    if user in t["readers"]:
        return page("読者登録", "<p>%s は既に読者登録済みです。</p>" % e(bnm))
    key = new_image("reader", bnm, user)
    body = ('<h1>%s の読者になる</h1>\n%s\n<form method="post" action="/ucs/reader/readerinsertend.do">\n'
            '<input type="hidden" name="bnm" value="%s">\n'
            '<img id="inumberImg" src="http://blog.ameba.jp/ucs/img/inumber.do?key=%s">\n'
            '<input type="hidden" name="key" value="%s">\n'
            '<input type="text" name="inumber" value="">\n'
            '<label><input type="checkbox" name="secret" value="1">公開しない</label>\n'
            '<label><input type="checkbox" name="mail" value="1">更新をメールで受け取る</label>\n'
            '<input type="submit" value="登録"></form>' % (e(bnm), msg, e(bnm), key, key))
    return page("読者登録", body, status)


def image(req):
    img = STATE["images"].get(req.query.get("key", ""))
    if not img:
        return not_found("image")
    return Resp(digits_png(img["number"]), ctype="image/png")


def theme_list(m):
    themes = []
    for x in m["articles"]:
        if x["theme"] not in themes:
            themes.append(x["theme"])
    return themes


def edit_form(req, user):
    a = find_article(user, req.query.get("id", ""))
    if not a:
        return not_found(req.query.get("id", ""))
    m = member(user)
    s = session_of(req)
    themes = theme_list(m)
    hours = "".join('<option value="%02d"%s>%02d</option>' % (h, ' selected="selected"' if h == int(a["date"][11:13]) else "", h)
                    for h in range(24))
    opts = "".join('<option value="%d"%s>%s</option>' % (i + 1, ' selected="selected"' if t == a["theme"] else "", e(t))
                   for i, t in enumerate(themes))
    inputs = [("org.apache.struts.taglib.html.TOKEN", s["struts_token"]), ("token", s["struts_token"][:16]),
              ("proc", "update"), ("entry_id", a["id"]), ("blog_id", m["blog_id"]), ("user_id", m["blog_id"]),
              ("blog_name", user), ("editor_flg", "1"), ("prId", "0"), ("publish_flg", "0")]
    body = ('<h1>記事の編集</h1>\n<form method="post" name="editForm" action="/ucs/entry/srventryupdateend.do">\n%s\n'
            '<input type="text" name="entry_title" id="title" value="%s">\n'
            '<select name="entry_created_hour" id="entry_created_hour">%s</select>\n'
            '<select name="theme_id" id="theme_id">%s</select>\n'
            '<input type="hidden" name="theme_name" id="theme_name" value="%s">\n'
            '<textarea name="entry_text" id="entryTextArea" cols="60" rows="20">%s</textarea>\n'
            '<input type="button" value="全員に公開" onclick="changeSave(\'editForm\', \'ucs/entry/srventryupdateend.do\', \'0\')">\n'
            '</form>' % ("\n".join('<input type="hidden" name="%s" value="%s">' % (n, e(v)) for n, v in inputs),
                         e(a["title"]), hours, opts, e(a["theme"]), e(a["body"])))
    return page("記事の編集", body)


# ---------------------------------------------------------------- peta.ameba.jp

def peta_list(req, entries, kind):
    pg, part, more = paged(newest_first(entries), req.query.get("pageNo"), PER_PAGE["peta"])
    groups = []
    for x in part:
        if not groups or groups[-1][0] != x["date"][:10]:
            groups.append((x["date"][:10], []))
        groups[-1][1].append(x)
    out = []
    for day, xs in groups:
        items = "\n".join('<li class="clearFix"><h3><a href="http://profile.ameba.jp/%s/">%s</a></h3>'
                          '<p class="rootName"><span>%s</span></p><p class="dateTxt">%s</p></li>'
                          % (e(x["id"]), e(nick(x["id"])), e(x.get("origin", ORIGINS.get(x.get("service"), ""))),
                             e(x["date"][11:16])) for x in xs)
        out.append('<div class="petaDay"><p class="day"><img src="http://stat.ameba.jp/ucs/img/date_%s.gif" alt="%s日"></p>\n'
                   '<ul class="petaList">\n%s\n</ul>\n'
                   '<p class="month"><img src="http://stat.ameba.jp/ucs/img/month_%s.gif" alt="%s月"></p></div>'
                   % (day[8:10], day[8:10], items, day[5:7], day[5:7]))
    title = "ペタ一覧" if kind == "got" else "つけたペタ一覧"
    return page(title, "<h1>%s</h1>\n%s\n%s" % (title, "\n".join(out) or "<p>ペタはありません。</p>",
                                               paging_area(more, "%s?pageNo=%d" % (req.path, pg + 1))))


def peta_check(user, target):
    """Returns None when a footprint may be given, else a page."""
    m, t = member(user), member(target)
    if not t or target == user:
        return page("エラー", "<p>ペタをつけられませんでした。</p>", 404)
    if t["flags"]["refuse_peta"]:
        return page("ペタ", "<p>このユーザーの設定により、ペタをつけることができません。</p>")
    given = [x for x in m["footprints_given"] if x["date"][:10] == today()]
    if len(given) >= int(STATE["peta_limit"]):
        return page("ペタ", "<p>明日もペタしてね</p>\n<p>1日500ペタ以上つけることはできません。"
                    "（本日の上限 %d ペタ）</p>" % int(STATE["peta_limit"]))
    if any(x["id"] == target for x in given):
        return page("ペタ", "<p>%s には今日はもうペタしました。明日もペタしてね</p>" % e(target))
    return None


def h_peta(req):
    p = req.path
    user = current(req)
    if not user:
        return need_login()
    m = member(user)
    if p == "/p/showPeta.do":
        return peta_list(req, m["footprints"], "got")
    if p == "/p/showSelfPeta.do":
        return peta_list(req, m["footprints_given"], "gave")
    target = req.query.get("targetAmebaId", "")
    service = req.query.get("service", "")
    if p == "/p/addPeta.do":
        refusal = peta_check(user, target)
        if refusal:
            return refusal
        tok = secrets.token_hex(8)
        session_of(req)["peta_tokens"][tok] = target
        return page("ペタ", '<p>%s にペタをつけますか？</p>\n'
                    '<p><a href="/p/addPetaComplete.do?targetAmebaId=%s&service=%s&token=%s">ペタする</a></p>'
                    % (e(target), e(target), e(service), tok))
    if p == "/p/addPetaComplete.do":
        toks = session_of(req)["peta_tokens"]
        if toks.get(req.query.get("token", "")) != target:
            return page("エラー", "<p>ペタをつけられませんでした。</p>", 400)
        del toks[req.query["token"]]
        if peta_check(user, target):
            return page("エラー", "<p>ペタをつけられませんでした。</p>", 400)
        d = now()
        m["footprints_given"].append({"id": target, "service": service, "date": d})
        member(target)["footprints"].append({"id": user, "origin": ORIGINS.get(service, ""), "date": d})
        return page("ペタ", "<p>%s にペタしました。明日もペタしてね</p>" % e(target))
    return not_found(p)


# ---------------------------------------------------------------- ucsamember.ameba.jp

def h_amember(req):
    p = req.path
    if p in ("/ucs/img/inumber.do", "/img/inumber.do"):
        return image(req)
    user = current(req)
    if not user:
        return need_login()
    m = member(user)
    if p in ("/amemberList.do", "/ownerList.do"):
        ids = m["amembers"] if p == "/amemberList.do" else m["amember_applied"]
        pg, part, more = paged(ids, req.query.get("pageNo"), PER_PAGE["amember"])
        rows = "\n".join('<tr><td class="amebaId"><a href="http://ameblo.jp/%s/">%s</a></td><td>%s</td></tr>'
                         % (e(x), e(x), e(nick(x))) for x in part)
        title = "アメンバー一覧" if p == "/amemberList.do" else "申請したアメンバー"
        return page(title, "<h1>%s</h1>\n<table>\n%s\n</table>\n%s"
                    % (title, rows, paging_area(more, "%s?pageNo=%d" % (p, pg + 1))))
    if p == "/amemberApplyInput.do":
        return amember_input(user, req.query.get("amebaId", ""), "")
    if p == "/amemberApplyEnd.do" and req.method == "POST":
        f = req.form
        tid = f.get("amebaId", "")
        t = member(tid)
        if not t or tid == user or t["flags"]["no_amember"] or applied(user, tid):
            return amember_input(user, tid, "")
        img = STATE["images"].get(f.get("key", ""))
        if not img or img["kind"] != "amember" or img["id"] != tid or img["user"] != user:
            return amember_input(user, tid, '<p class="error">画像の数字が違います。</p>', 400)
        del STATE["images"][f["key"]]
        if f.get("inumber", "") != img["number"]:
            return amember_input(user, tid, '<p class="error">画像の数字が違います。</p>', 400)
        m["amember_applied"].append(tid)
        t["amember_pending"].append(user)
        STATE["amember_applications"].append({"user": user, "target": tid,
                                              "notSendMail": int(f.get("notSendMail") or 0),
                                              "notShow": int(f.get("notShow") or 0), "date": now()})
        return page("アメンバー申請", "<p>%s へのアメンバー申請が完了しました。</p>" % e(tid))
    return not_found(p)


def applied(user, tid):
    t = member(tid)
    return tid in member(user)["amember_applied"] or user in t["amember_pending"] or user in t["amembers"]


def amember_input(user, tid, msg, status=200):
    t = member(tid)
    if not t or tid == user:
        return not_found(tid)
    if t["flags"]["no_amember"]:
        return page("アメンバー申請", "<p>%s はアメンバー申請を受け付けていません。</p>" % e(tid))
    if applied(user, tid):
        return page("アメンバー申請", "<p>%s には既に申請済みです。</p>" % e(tid))
    key = new_image("amember", tid, user)
    body = ('<h1>%s にアメンバー申請する</h1>\n%s\n<form method="post" action="/amemberApplyEnd.do">\n'
            '<input type="hidden" name="amebaId" value="%s">\n'
            '<img id="inumberImg" src="http://blog.ameba.jp/ucs/img/inumber.do?key=%s">\n'
            '<input type="hidden" name="key" value="%s">\n'
            '<input type="text" name="inumber" value="">\n'
            '<label><input type="checkbox" name="notSendMail" value="1">メールを送らない</label>\n'
            '<label><input type="checkbox" name="notShow" value="1">公開しない</label>\n'
            '<input type="submit" value="申請"></form>' % (e(tid), msg, e(tid), key, key))
    return page("アメンバー申請", body, status)


# ---------------------------------------------------------------- now.ameba.jp

def h_now(req):
    p = req.path
    s = session_of(req)
    user = s["id"] if s else None
    token = s["now_token"] if s else ""
    if p == "/" and req.method == "GET":
        return page("なう", '<h1>なう</h1>\n<script>var NOW_HOME = { TOKEN : "%s" };</script>\n'
                    '<p>%s</p>' % (token, e(user or "ログインしていません")))
    if p.startswith("/api/") and req.method == "POST":
        f = req.form
        if not s or f.get("token") != token:
            return Resp("status=error")
        m = member(user)
        if p == "/api/follow":
            tid = f.get("followAmebaId", "")
            t = member(tid)
            if not t or tid == user or tid in m["follows"]:
                return Resp("status=error")
            m["follows"].append(tid)
            t["followers"].append(user)
            return Resp("status=success")
        if p == "/api/unfollow":
            tid = f.get("unfollowAmebaId", "")
            if tid not in m["follows"]:
                return Resp("status=error")
            m["follows"].remove(tid)
            t = member(tid)
            if t and user in t["followers"]:
                t["followers"].remove(user)
            return Resp("status=success")
        if p == "/api/entryPost":
            text = f.get("entryText", "")
            if not text:
                return Resp("status=error")
            STATE["posts"]["now"].append({"id": user, "text": text, "date": now()})
            return Resp("status=success")
        return Resp("status=error", 404)
    mt = re.match(r"^/([A-Za-z0-9_\-]+)/(following/|followers/)?$", p)
    if not mt or not member(mt.group(1)):
        return not_found(p)
    mid, sub = mt.group(1), mt.group(2)
    m = member(mid)
    if sub:
        ids = m["follows"] if sub == "following/" else m["followers"]
        pg, part, more = paged(ids, req.query.get("pageNo"), PER_PAGE["now"])
        items = "\n".join('<li class="user" data-ameba-id="%s"><a href="http://now.ameba.jp/%s/">%s</a></li>'
                          % (e(x), e(x), e(nick(x))) for x in part)
        title = "フォロー中" if sub == "following/" else "フォロワー"
        return page(title, '<script>\nvar NOW = {TOKEN: "%s"};\n</script>\n<h1>%s</h1>\n<ul>\n%s\n</ul>\n%s'
                    % (token, title, items, paging_area(more, "/%s/%s?pageNo=%d" % (mid, sub, pg + 1))))
    if user and mid in member(user)["follows"]:
        state = '<p class="following">%sをフォローしています</p><button class="unfollow">フォローをやめる</button>' % e(mid)
    else:
        state = '<button class="follow">フォローする</button>'
    return page(m["nickname"] + "のなう",
                '<script>\nNOW.TOKEN = "%s";\n</script>\n<h1>%s</h1>\n%s\n<p>フォロー %d / フォロワー %d</p>'
                % (token, e(m["nickname"]), state, len(m["follows"]), len(m["followers"])))


# ---------------------------------------------------------------- group / search / rank

def h_group(req):
    g = STATE["groups"].get(req.query.get("groupId", ""))
    if req.path != "/members/" or g is None:
        return not_found(req.path)
    pg, part, more = paged(g["members"], req.query.get("page"), PER_PAGE["group"])
    items = "\n".join('<li><a href="http://profile.ameba.jp/%s">%s</a></li>' % (e(x), e(nick(x))) for x in part)
    return page(g["name"], '<h1>%s</h1>\n<h2 class="memberList clearFix">メンバー</h2>\n<ul>\n%s\n</ul>'
                % (e(g["name"]), items))


def result_page(ids, start):
    try:
        start = max(0, int(start))
    except (TypeError, ValueError):
        start = 0
    part = ids[start:start + PER_PAGE["search"]]
    items = "\n".join('<li><a href="http://ameblo.jp/%s/">%s</a></li>'
                      % (e(x), e(member(x)["blog_title"])) for x in part)
    return page("検索結果", '<h1>検索結果 %d件</h1>\n<ul class="seachResult">\n%s\n</ul>' % (len(ids), items))


def h_search(req):
    if req.path != "/search.html":
        return not_found(req.path)
    q = req.query.get("q", "")
    ids = []
    for mid, m in STATE["members"].items():
        if not q:
            continue
        if req.query.get("target") == "title":
            hit = q in m["blog_title"]
        else:
            hit = any(q in a["title"] or q in a["body"] for a in m["articles"])
        if hit:
            ids.append(mid)
    return result_page(ids, req.query.get("start"))


def h_profile_search(req):
    if req.path != "/profileSearch/search":
        return not_found(req.path)
    q = req.query
    ids = []
    for mid, m in STATE["members"].items():
        pr = m["profile"]
        kw = q.get("MT", "")
        if kw and not (kw in m["nickname"] or kw in pr["text"] or any(kw in k for k in pr["keywords"])):
            continue
        ok = True
        for param, field in (("sex", "sex"), ("hometown", "hometown"), ("job", "job"), ("bloodtype", "blood")):
            if q.get(param, "") != "" and str(pr[field]) != q[param]:
                ok = False
        try:
            if q.get("ageFrom", "") != "" and pr["age"] < int(q["ageFrom"]):
                ok = False
            if q.get("ageTo", "") != "" and pr["age"] > int(q["ageTo"]):
                ok = False
        except ValueError:
            ok = False
        if ok:
            ids.append(mid)
    return result_page(ids, q.get("start"))


def h_rank(req):
    mt = re.match(r"^info:https?://ameblo\.jp/([A-Za-z0-9_\-]+)/?$", req.query.get("q", ""))
    if req.path != "/tbr" or not mt or not member(mt.group(1)):
        return Resp("", ctype="text/plain; charset=utf-8")
    return Resp("Rank_1:1:%d" % min(10, len(member(mt.group(1))["readers"])), ctype="text/plain; charset=utf-8")


def h_license(req):
    return Resp('<?xml version="1.0" encoding="utf-8"?>\n<xml><code>1</code>'
                '<message>ライセンスを確認できませんでした。（テスト用の代役は常に拒否します）</message></xml>',
                ctype="text/xml; charset=utf-8")


def h_status_api(service, scheme):
    def handler(req):
        auth = req.headers.get("Authorization", "")
        token = auth[len(scheme) + 1:] if auth.startswith(scheme + " ") else ""
        if req.method != "POST" or not token or token not in STATE["social_tokens"][service]:
            return Resp(json.dumps({"error": "invalid token"}), 401, "application/json; charset=utf-8")
        text = req.form.get("status", "")
        if not text:
            return Resp(json.dumps({"error": "empty status"}), 400, "application/json; charset=utf-8")
        STATE["posts"][service].append({"token": token, "text": text, "date": now()})
        return Resp(json.dumps({"id": len(STATE["posts"][service]), "text": text}, ensure_ascii=False),
                    ctype="application/json; charset=utf-8")
    return handler


def h_stat(req):
    mt = re.match(r"^/user_images/([A-Za-z0-9_\-]+)\.png$", req.path)
    if not mt or not member(mt.group(1)):
        return not_found(req.path)
    return Resp(avatar_png(mt.group(1)), ctype="image/png")


def h_local(req):
    global STATE
    if req.path == "/_control/state" and req.method == "GET":
        return Resp(json.dumps(STATE, ensure_ascii=False, indent=1), ctype="application/json; charset=utf-8")
    if req.path == "/_control/seed" and req.method == "POST":
        try:
            st = json.loads(req.body.decode("utf-8"))
            if "sessions" not in st:
                st["sessions"] = STATE.get("sessions", {})
            STATE = normalize(st)
        except (ValueError, AttributeError, KeyError, TypeError) as ex:
            return Resp(json.dumps({"error": str(ex)}), 400, "application/json; charset=utf-8")
        return Resp(json.dumps(STATE, ensure_ascii=False), ctype="application/json; charset=utf-8")
    if req.path == "/_control/reset" and req.method == "POST":
        sessions = STATE.get("sessions", {})
        STATE = load_seed()
        STATE["sessions"] = sessions
        return Resp(json.dumps(STATE, ensure_ascii=False), ctype="application/json; charset=utf-8")
    if req.path == "/":
        return page("stub ready", "<p>stub ready</p>")
    return not_found(req.path)


ROUTES = {
    "www.ameba.jp": h_www, "ameba.jp": h_www, "ranking.ameba.jp": h_ranking,
    "ameblo.jp": h_ameblo, "blog.ameba.jp": h_blog, "peta.ameba.jp": h_peta,
    "ucsamember.ameba.jp": h_amember, "now.ameba.jp": h_now,
    "group.ameba.jp": h_group, "search.ameba.jp": h_search,
    "search.profile.ameba.jp": h_profile_search, "stat.ameba.jp": h_stat,
    "toolbarqueries.google.co.jp": h_rank, "license.example": h_license,
    "api.twitter.com": h_status_api("twitter", "Bearer"),
    "api.mixi-platform.com": h_status_api("mixi", "OAuth"),
}


# ---------------------------------------------------------------- HTTP / TLS

class Req:
    pass


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    timeout = 120
    tls_host = None

    def log_message(self, fmt, *args):
        sys.stderr.write("%s %s\n" % (self.tls_host or "-", fmt % args))

    def do_CONNECT(self):
        host = self.path.rsplit(":", 1)[0]
        self.send_response(200, "Connection established")
        self.end_headers()
        self.wfile.flush()
        try:
            conn = TLS.wrap_socket(self.connection, server_side=True)
        except (ssl.SSLError, OSError) as ex:
            self.log_message("TLS failed for %s: %s", host, ex)
            self.close_connection = True
            return
        self.connection = conn
        self.rfile = conn.makefile("rb")
        self.wfile = conn.makefile("wb")
        self.tls_host = host
        self.close_connection = False

    def dispatch(self):
        req = Req()
        req.method = self.command
        u = urlsplit(self.path)
        if u.scheme:
            host = u.hostname or ""
            port = u.port
        else:
            hh = self.headers.get("Host", "") or (self.tls_host or "")
            host, _, port = hh.partition(":")
            port = int(port) if port.isdigit() else None
            if self.tls_host:
                host = self.tls_host
        host = host.lower()
        req.path = re.sub(r"^/+", "/", unquote(u.path) or "/")
        req.query = {k: v[0] for k, v in parse_qs(u.query, keep_blank_values=True).items()}
        req.headers = self.headers
        n = int(self.headers.get("Content-Length") or 0)
        req.body = self.rfile.read(n) if n else b""
        req.form = {}
        if req.body and "json" not in (self.headers.get("Content-Type") or ""):
            req.form = {k: v[0] for k, v in parse_qs(req.body.decode("utf-8", "replace"),
                                                      keep_blank_values=True).items()}
        c = SimpleCookie()
        try:
            c.load(self.headers.get("Cookie", ""))
        except Exception:
            pass
        req.cookies = {k: v.value for k, v in c.items()}
        with LOCK:
            if host in ("127.0.0.1", "localhost") and port in (None, PORT) and not self.tls_host:
                resp = h_local(req)
            elif host in ROUTES:
                resp = ROUTES[host](req)
            else:
                resp = page("unknown host", "<p>not found: unknown host %s</p>" % e(host), 502)
        self.send_response(resp.status)
        self.send_header("Content-Type", resp.ctype)
        self.send_header("Content-Length", str(len(resp.body)))
        self.send_header("Cache-Control", "no-store")
        for k, v in resp.headers:
            self.send_header(k, v)
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(resp.body)
        self.wfile.flush()

    do_GET = do_POST = do_HEAD = dispatch

    def finish(self):
        super().finish()
        if self.tls_host:
            try:
                self.connection.close()
            except OSError:
                pass


def run(cmd):
    subprocess.run(cmd, check=True, stdout=subprocess.DEVNULL, stderr=subprocess.PIPE)


def make_certs():
    """Makes the CA once, a leaf for all HOSTS when missing or stale, and
    registers the CA with Mono's user store."""
    os.makedirs(CA_DIR, exist_ok=True)
    ca_key, ca_crt = os.path.join(CA_DIR, "ca.key"), os.path.join(CA_DIR, "ca.crt")
    leaf_key, leaf_crt = os.path.join(CA_DIR, "leaf.key"), os.path.join(CA_DIR, "leaf.crt")
    hosts_file = os.path.join(CA_DIR, "hosts.txt")
    if not (os.path.exists(ca_key) and os.path.exists(ca_crt)):
        run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-sha256", "-days", "3650",
             "-keyout", ca_key, "-out", ca_crt, "-subj", "/CN=Stub Proxy Test CA " + secrets.token_hex(4),
             "-addext", "basicConstraints=critical,CA:TRUE",
             "-addext", "keyUsage=critical,keyCertSign,cRLSign"])
        for f in (leaf_crt, hosts_file):
            if os.path.exists(f):
                os.remove(f)
    want = "\n".join(HOSTS)
    have = open(hosts_file).read() if os.path.exists(hosts_file) else ""
    if have != want or not os.path.exists(leaf_crt):
        csr, ext = os.path.join(CA_DIR, "leaf.csr"), os.path.join(CA_DIR, "leaf.ext")
        with open(ext, "w") as f:
            f.write("basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\n"
                    "extendedKeyUsage=serverAuth\nsubjectAltName=%s,IP:127.0.0.1\n"
                    % ",".join("DNS:" + h for h in HOSTS))
        run(["openssl", "req", "-newkey", "rsa:2048", "-nodes", "-keyout", leaf_key, "-out", csr,
             "-subj", "/CN=" + HOSTS[0]])
        run(["openssl", "x509", "-req", "-in", csr, "-CA", ca_crt, "-CAkey", ca_key, "-sha256",
             "-set_serial", str(random.randint(1, 2 ** 62)), "-days", "825", "-out", leaf_crt,
             "-extfile", ext])
        with open(hosts_file, "w") as f:
            f.write(want)
    try:
        run(["cert-sync", "--user", ca_crt])
    except (OSError, subprocess.CalledProcessError) as ex:
        sys.stderr.write("cert-sync failed (Mono will not trust the CA): %s\n" % ex)
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    ctx.minimum_version = ssl.TLSVersion.TLSv1
    try:
        ctx.set_ciphers("DEFAULT:@SECLEVEL=0")
    except ssl.SSLError:
        pass
    ctx.load_cert_chain(leaf_crt, leaf_key)
    return ctx


TLS = None


def main():
    global STATE, TLS
    STATE = load_seed()
    TLS = make_certs()
    srv = http.server.ThreadingHTTPServer(("127.0.0.1", PORT), Handler)
    srv.daemon_threads = True
    sys.stderr.write("stub proxy on 127.0.0.1:%d, seed %s\n" % (PORT, SEED))
    try:
        srv.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
