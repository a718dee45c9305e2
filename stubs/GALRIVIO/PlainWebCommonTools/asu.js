// Page runtime of the web framework stand-in: polls the server for queued scripts and changed
// memos, and posts control events.
var asuSid;
function asuReq(url, done) {
    var x = window.XMLHttpRequest ? new XMLHttpRequest() : new ActiveXObject('Microsoft.XMLHTTP');
    x.open('GET', url + (url.indexOf('?') < 0 ? '?' : '&') + 'sid=' + asuSid + '&t=' + new Date().getTime(), true);
    x.onreadystatechange = function () {
        if (x.readyState != 4) return;
        if (x.status == 200 && x.responseText) { try { eval(x.responseText); } catch (e) { } }
        if (done) done(x.status);
    };
    x.send(null);
}
function asuSet(id, html) { var e = document.getElementById(id); if (e) e.innerHTML = html; }
function asuPoll() { asuReq('_asupoll', function (status) { if (status != 404) setTimeout(asuPoll, 1000); }); }
function asuEv(id, v) { asuReq('_asuevent?id=' + encodeURIComponent(id) + '&v=' + encodeURIComponent(v)); }
function asuStart(sid) { asuSid = sid; asuPoll(); }
