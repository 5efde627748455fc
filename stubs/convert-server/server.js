// Local stand-in for the online convert service (Globals.OnlineUrl) behind the Minify buttons.
// It takes the program's form post (data, type, appkey; the appkey is not checked), minifies data
// for real by type, and answers JSON shaped like ConvertResult: {"output": ...} or {"error": ...}.
// Start: node server.js [port]   (listens on 127.0.0.1, port 8080 by default)
const http = require('http');
const sass = require('sass');
const { minify } = require('terser');

const port = Number(process.argv[2] || 8080);

async function convert(type, data) {
  if (type === 'MinifyCss' || type === 'MinifySass') {
    return sass.compileString(data, { syntax: type === 'MinifyCss' ? 'css' : 'scss', style: 'compressed' }).css;
  }
  if (type === 'MinifyJavascript') {
    // collapse_vars off: the local variable is renamed, not inlined into its one use.
    return (await minify(data, { compress: { collapse_vars: false } })).code;
  }
  throw new Error(`Unknown type: ${type}`);
}

http.createServer((request, response) => {
  let body = '';
  request.setEncoding('utf8');
  request.on('data', (chunk) => { body += chunk; });
  request.on('end', async () => {
    const form = new URLSearchParams(body);
    let answer;
    try {
      answer = { output: await convert(form.get('type'), form.get('data') || '') };
    } catch (error) {
      answer = { error: error.message };
    }
    response.writeHead(200, { 'Content-Type': 'application/json; charset=utf-8' });
    response.end(JSON.stringify(answer));
  });
}).listen(port, '127.0.0.1', () => console.log(`convert server on http://127.0.0.1:${port}/`));
